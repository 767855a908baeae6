/*
 * Captures a path's size, creation and modification times and attributes, and reports them under
 * the path the caller gives as originalPath. One constructor classifies the path with GetPathType
 * and then reads the values through FileInfo or DirectoryInfo. Another reads them through
 * LongPathFunctions and falls back to a separate snapshot file when the source is not a plain
 * file. Any failure in either constructor is rethrown as PelridorFileSystemException carrying
 * originalPath and the inner exception's message.
 */
using System;
using System.IO;
using Pelridor.Properties;
using Pelridor.Common.Runtime;
using Pelridor.Common.Win32;
using Mono.Unix;

namespace Pelridor.Client.FileSystem
{
	public class LocalFileInfo
	{
		protected LocalFileInfo()
		{
			// Do nothing...
		}
		
		public LocalFileInfo(string path) : this(path, path)
		{
			// Do nothing...
		}
		
		public LocalFileInfo(string sourcePath, string originalPath)
		{
			try
			{
				FileInfo fileInfo = null;
				DirectoryInfo directoryInfo = null;

				// GetPathType returns -1 for missing or other, 0 for a directory, 1 for a regular
				// file, 2 for a directory symbolic link and 3 for a file symbolic link.
				int pathType = GetPathType(sourcePath);

				if (originalPath.EndsWith("\\.") || pathType == 2) // Directory Symbolic Link
				{
					// Directory...
					directoryInfo = new DirectoryInfo(sourcePath);
				}
				else
				{
					// File or File Symbolic Link (Will be resolved)
					fileInfo = new FileInfo(sourcePath);
				}

				Path = originalPath;
				// Size is 0 for directories and for both symbolic link codes; a file link (3), for
				// example, still uses FileInfo for its dates and attributes but reports 0.
				Size = (fileInfo == null || 1 < pathType) ? 0 : fileInfo.Length;
				CreationDate = (fileInfo == null) ? directoryInfo.CreationTime : fileInfo.CreationTime;
				ModificationDate = (fileInfo == null) ? directoryInfo.LastWriteTime : fileInfo.LastWriteTime;
				Attributes = (fileInfo == null) ? directoryInfo.Attributes : fileInfo.Attributes;
				Metadata = null;
			}
			catch (Exception exception)
			{
				// The original path and the inner exception's message are passed as format
				// arguments for the resource message.
				throw new PelridorFileSystemException(GlobalResources.LocalFileAccessError, exception, originalPath,
					exception.Message);
			}
		}
		
		public LocalFileInfo(string sourcePath, string originalPath, string snapshotFilePath)
		{
			try
			{
				LongPathFunctions.WIN32_FILE_ATTRIBUTE_DATA? win32FileAttributeData = null;
				
				// When the existence check fails, the attribute data stays null and is passed on
				// as null to the LongPathFunctions helpers below.
				if (LongPathFunctions.FileExists(sourcePath))
				{
					win32FileAttributeData =
						LongPathFunctions.GET_WIN32_FILE_ATTRIBUTE_DATA(sourcePath);
				}
				
				if (originalPath.EndsWith("\\.") ||
				    LongPathFunctions.IsDirectory(win32FileAttributeData))
				{
					Path = originalPath;
					Size = 0;
					CreationDate = LongPathFunctions.GetCreationTime(
						win32FileAttributeData);
					ModificationDate = LongPathFunctions.GetLastWriteTime(
						win32FileAttributeData);
					
					// Attributes is set only when attribute data was read; otherwise it keeps its
					// default value.
					if (win32FileAttributeData.HasValue)
					{
						Attributes = win32FileAttributeData.Value.dwFileAttributes;
					}
					
					Metadata = null;
				}
				else
				{
					// If the source is not a plain file, its data is read from snapshotFilePath
					// instead, while Path still reports originalPath.
					if (!LongPathFunctions.IsFile(win32FileAttributeData))
					{
						win32FileAttributeData =
							LongPathFunctions.GET_WIN32_FILE_ATTRIBUTE_DATA(snapshotFilePath);
					}
					
					Path = originalPath;
					Size = LongPathFunctions.GetSize(win32FileAttributeData);
					CreationDate = LongPathFunctions.GetCreationTime(
						win32FileAttributeData);
					ModificationDate = LongPathFunctions.GetLastWriteTime(
						win32FileAttributeData);
					
					if (win32FileAttributeData.HasValue)
					{
						Attributes = win32FileAttributeData.Value.dwFileAttributes;
					}
					
					Metadata = null;
				}
			}
			catch (Exception exception)
			{
				throw new PelridorFileSystemException(GlobalResources.LocalFileAccessError, exception, originalPath,
					exception.Message);
			}
		}
		
		public LocalFileInfo(string sourcePath, string originalPath, string snapshotFilePath, string metadata) :
			this(sourcePath, originalPath, snapshotFilePath)
		{
			// Replaces the null Metadata that the chained constructor sets.
			Metadata = metadata;
		}

		// Possible types: File, Directory, SymbolicLink, DirectorySymbolicLink, NonExisten
		private int GetPathType(string path)
		{
			if (path == null)
			{
				return -1;
			}

			// On Windows only directory, file and missing are told apart; symbolic link codes 2
			// and 3 come only from UnixSymbolicLinkInfo on other systems.
			if (RuntimeInfo.IsWindows)
			{
				if (!Directory.Exists(path))
				{
					if (!File.Exists(path))
					{
						return -1;
					}
					
					return 1;
				}
				
				return 0;
			}

			UnixSymbolicLinkInfo pathInfo = new UnixSymbolicLinkInfo(path);

			switch (pathInfo.FileType)
			{
				case FileTypes.Directory:
					// Is directory...
					return 0;
				case FileTypes.RegularFile:
					// Is file...
					return 1;
				case FileTypes.SymbolicLink:
					// Can be both file and directory symlink...
					if (!Directory.Exists(path))
					{
						// Is File
						return 3;
					}
					// Is Directory
					return 2;
				default:
					// Not a directory, file or file or directory symlink...
					return -1;
			}
		}

		public string Path
		{
			get;
			protected set;
		}
		
		public long Size
		{
			get;
			protected set;
		}
		
		public DateTime CreationDate
		{
			get;
			protected set;
		}
		
		public DateTime ModificationDate
		{
			get;
			protected set;
		}
		
		public FileAttributes Attributes
		{
			get;
			protected set;
		}
		
		public string Metadata
		{
            get;
			set;
		}
	}
}
