namespace Pelridor.Common.Utils
{
	/// <summary>
	/// Contains defined sizes.
	/// </summary>
	public struct Size
	{
		public const int Undefined = -1;
		public const int Zero = 0;
	}
}
