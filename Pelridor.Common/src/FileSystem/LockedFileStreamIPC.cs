using System.IO;
using System.Threading;

namespace Pelridor.Common.FileSystem
{
    /// <summary>
    /// FileStream with file lock guarantee for IPC (across processes).
    /// </summary>
    /// <threadsafety static="true" instance="false"/>
    internal class LockedFileStreamIPC : FileStream
    {
        private bool isLocked;
        private Mutex fileMutex;

        // --------------------------------------------------------------------

        #region Idisposable Members

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && isLocked)
                {
                    this.fileMutex.ReleaseMutex();
                    isLocked = false;
                }
                if (disposing && this.fileMutex != null)
                {
                    this.fileMutex.Close();
                    this.fileMutex = null;
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        #endregion

        // --------------------------------------------------------------------

        #region Constructors

        /// <summary>
        /// Creates an instance of the LockedFileStreamIPC class.
        /// </summary>
		/// <param name="path">The relative or absolute path for the file that the current LockedFileStreamIPC object will encapsulate.</param>
		/// <param name="fileMode">A FileMode constant that determines how to open or create the file.</param>
		/// <param name="fileAccess">A FileAccess constant that determines how the file can be accessed by the LockedFileStreamIPC object.</param>
		/// <param name="fileShare">A FileShare constant that determines how the file will be shared by processes.</param>
        public LockedFileStreamIPC(string path, FileMode fileMode, FileAccess fileAccess, FileShare fileShare) :
            base(path, fileMode, fileAccess, fileShare)
        {
            this.isLocked = false;

            try
            {
                this.fileMutex = new Mutex(false, Path.GetFileName(path));
                if (!this.fileMutex.WaitOne(0, false))
                {
                    throw (new IOException());
                }
                else
                {
                    this.isLocked = true;
                }
            }
            finally
            {
                if (!this.isLocked)
                {
                    this.Close();
                }
            }
        }

        #endregion

    }
}
