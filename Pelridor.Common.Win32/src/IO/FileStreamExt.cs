using System.IO;

namespace Pelridor.Common.Win32.IO
{
    /// <summary>
    /// A file stream that keeps the path it was opened with (rdiff works on the file by its path).
    /// </summary>
    public class FileStreamExt : FileStream
    {
        public FileStreamExt(string path, FileMode mode, FileAccess access, FileShare share)
            : base(path, mode, access, share)
        {
            Path = path;
        }

        /// <summary>
        /// The path the stream was opened with.
        /// </summary>
        public string Path { get; private set; }
    }
}
