namespace Pelridor.Common.Utils
{
	/// <summary>
	/// Contains defined positions.
	/// </summary>
	public struct Position
	{
		public const int Begin = 0;
		public const int Invalid = -1;
	}
}
