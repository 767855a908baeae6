using System.IO;

namespace Pelridor.Client.Net.Repository
{
	/// <summary>
	/// Represents common interface for class containing information about file with its versions existing on the backup server.
	/// </summary>
	public interface IFileInfo
	{
		/// <summary>
		/// Gets the backup project's related path of the file.
		/// </summary>
		/// <example>In the project '/C' in the folder '/C/Temp/' there is a file named 'File.txt' then the share related path of this file will be '/Temp/File.txt'.</example>
		string Path { get; }

		/// <summary>
		/// Gets the backup project's file versions.
		/// </summary>
		IVersionInfo[] Versions { get; }
	}
}
