using System;


namespace Pelridor.Common.Utils
{
	/// <summary>
	/// Contains defined offsets.
	/// </summary>
	public struct Offset
	{
		public const Int32 Zero = 0;
	}
}
