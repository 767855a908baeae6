using System;
using System.IO;
using Pelridor.Common.Runtime;

namespace Pelridor.Common.Win32
{
    /// <summary>
    /// File and directory functions that also take paths longer than MAX_PATH: on Windows the
    /// path gets the \\?\ prefix, elsewhere it is handed to System.IO as it is.
    /// </summary>
    public static class LongPathFunctions
    {
        #region Types
        /// <summary>
        /// What a path points to; the Max kinds are longer than MAX_PATH, IndirectFile is a reparse point (link).
        /// </summary>
        public enum PathType
        {
            Missing,
            File,
            Directory,
            MaxFile,
            MaxDirectory,
            IndirectFile
        }

        /// <summary>
        /// The attributes, times (as file times) and size of a file or directory.
        /// </summary>
        public struct WIN32_FILE_ATTRIBUTE_DATA
        {
            public FileAttributes dwFileAttributes;
            public long ftCreationTime;
            public long ftLastAccessTime;
            public long ftLastWriteTime;
            public uint nFileSizeHigh;
            public uint nFileSizeLow;
        }
        #endregion

        private const int MaxPath = 260;
        private const string LongPathPrefix = @"\\?\";

        #region Operations
        private static string getLongPath(string path)
        {
            if (RuntimeInfo.IsWindows && !path.StartsWith(@"\\"))
            {
                return LongPathPrefix + Path.GetFullPath(path);
            }
            return path;
        }
        public static bool FileExists(string path)
        {
            return File.Exists(getLongPath(path));
        }
        public static bool DirectoryExists(string path)
        {
            return Directory.Exists(getLongPath(path));
        }
        /// <summary>
        /// Reads the attribute data of a file or directory; null when the path does not exist.
        /// </summary>
        public static WIN32_FILE_ATTRIBUTE_DATA? GET_WIN32_FILE_ATTRIBUTE_DATA(string path)
        {
            string longPath = getLongPath(path);
            FileSystemInfo info;

            if (Directory.Exists(longPath))
            {
                info = new DirectoryInfo(longPath);
            }
            else if (File.Exists(longPath))
            {
                info = new FileInfo(longPath);
            }
            else
            {
                return null;
            }

            WIN32_FILE_ATTRIBUTE_DATA data = new WIN32_FILE_ATTRIBUTE_DATA();
            long size = (info is FileInfo) ? ((FileInfo)info).Length : 0;
            data.dwFileAttributes = info.Attributes;
            data.ftCreationTime = info.CreationTimeUtc.ToFileTimeUtc();
            data.ftLastAccessTime = info.LastAccessTimeUtc.ToFileTimeUtc();
            data.ftLastWriteTime = info.LastWriteTimeUtc.ToFileTimeUtc();
            data.nFileSizeHigh = (uint)(size >> 32);
            data.nFileSizeLow = (uint)(size & 0xFFFFFFFF);
            return data;
        }
        public static bool IsDirectory(WIN32_FILE_ATTRIBUTE_DATA? data)
        {
            return data.HasValue && (data.Value.dwFileAttributes & FileAttributes.Directory) == FileAttributes.Directory;
        }
        public static bool IsFile(WIN32_FILE_ATTRIBUTE_DATA? data)
        {
            return data.HasValue && (data.Value.dwFileAttributes & FileAttributes.Directory) != FileAttributes.Directory;
        }
        public static long GetSize(WIN32_FILE_ATTRIBUTE_DATA? data)
        {
            return data.HasValue ? ((long)data.Value.nFileSizeHigh << 32) | data.Value.nFileSizeLow : 0;
        }
        public static DateTime GetCreationTime(WIN32_FILE_ATTRIBUTE_DATA? data)
        {
            return data.HasValue ? DateTime.FromFileTime(data.Value.ftCreationTime) : DateTime.MinValue;
        }
        public static DateTime GetLastWriteTime(WIN32_FILE_ATTRIBUTE_DATA? data)
        {
            return data.HasValue ? DateTime.FromFileTime(data.Value.ftLastWriteTime) : DateTime.MinValue;
        }
        public static long GetFileSize(string path)
        {
            return new FileInfo(getLongPath(path)).Length;
        }
        public static DateTime GetFileLastWriteTime(string path)
        {
            return File.GetLastWriteTime(getLongPath(path));
        }
        public static FileAttributes GetFileAttributesEx(string path)
        {
            return File.GetAttributes(getLongPath(path));
        }
        public static string GetPathRoot(string path)
        {
            return Path.GetPathRoot(path);
        }
        public static string GetDirectoryName(string path)
        {
            return Path.GetDirectoryName(path);
        }
        public static string GetFileName(string path)
        {
            return Path.GetFileName(path);
        }
        public static string GetExtension(string path)
        {
            return Path.GetExtension(path);
        }
        public static string[] GetFiles(string path)
        {
            return Directory.GetFiles(getLongPath(path));
        }
        public static string[] GetDirectories(string path)
        {
            return Directory.GetDirectories(getLongPath(path));
        }
        public static void CopyFile(string sourcePath, string destinationPath, bool overwrite)
        {
            File.Copy(getLongPath(sourcePath), getLongPath(destinationPath), overwrite);
        }
        public static void MoveFileLong(string sourcePath, string destinationPath)
        {
            File.Move(getLongPath(sourcePath), getLongPath(destinationPath));
        }
        public static void DeleteLongFile(string path)
        {
            File.Delete(getLongPath(path));
        }
        public static PathType GetPathType(string path)
        {
            return GetPathType(path, null, null);
        }
        /// <summary>
        /// Tells what the path points to; whether it is a directory or file is taken from the
        /// given values where they are known.
        /// </summary>
        public static PathType GetPathType(string path, bool? isDirectoryExists, bool? isFileExists)
        {
            bool isLong = path.Length >= MaxPath;

            if (isDirectoryExists ?? DirectoryExists(path))
            {
                return isLong ? PathType.MaxDirectory : PathType.Directory;
            }
            if (isFileExists ?? FileExists(path))
            {
                if ((GetFileAttributesEx(path) & FileAttributes.ReparsePoint) == FileAttributes.ReparsePoint)
                {
                    return PathType.IndirectFile;
                }
                return isLong ? PathType.MaxFile : PathType.File;
            }
            return PathType.Missing;
        }
        #endregion
    }
}
