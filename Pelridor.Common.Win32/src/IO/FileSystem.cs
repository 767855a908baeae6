using System.IO;

namespace Pelridor.Common.Win32.IO
{
    /// <summary>
    /// File system access that takes long paths.
    /// </summary>
    public static class FileSystem
    {
        public static bool IsFileExist(string path)
        {
            return LongPathFunctions.FileExists(path);
        }
        public static bool IsDirectoryExist(string path)
        {
            return LongPathFunctions.DirectoryExists(path);
        }
        /// <summary>
        /// True, if the directory holds no file or directory.
        /// </summary>
        public static bool IsDirectoryEmpty(string path)
        {
            return LongPathFunctions.GetFiles(path).Length == 0 && LongPathFunctions.GetDirectories(path).Length == 0;
        }
        /// <summary>
        /// Opens a file; the stream knows its path.
        /// </summary>
        public static FileStream OpenFile(string path, FileMode mode, FileAccess access, FileShare share)
        {
            return new FileStreamExt(path, mode, access, share);
        }
    }
}
