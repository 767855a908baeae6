namespace Pelridor.Common.Utils
{
	/// <summary>
	/// Contains defined values.
	/// </summary>
	public struct Value
	{
		public const int Zero = 0;
		public const int One = 1;
		public const int Two = 2;
		public const int Invalid = -1;
	}
}
