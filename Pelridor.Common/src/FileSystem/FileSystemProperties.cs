using System;


namespace Pelridor.Common.FileSystem
{
	/// <summary>
	/// Contains file system properties.
	/// </summary>
	public struct FileSystemProperties
	{
		/// <summary>
		/// Microsoft .NET file path length.
		/// Note: Reserved number of bytes.
		/// </summary>
		public const Int32 MaxFilePathLength = 259;
		/// <summary>
		/// Microsoft .NET path length.
		/// Note: Reserved number of bytes.
		/// </summary>
		public const Int32 MaxDirectoryPathLength = 247;
	}
}
