using System;
using System.Collections.Generic;
using System.IO;

namespace Pelridor.Common.FileSystem
{
    /// <summary>
    /// FileStream with file lock guarantee for IPC (among threads in the same process).
    /// </summary>
    /// <threadsafety static="true" instance="false"/>
    internal class LockedFileStream : FileStream
    {
        private static List<string> lockedFiles = new List<string>();

        private string path;
        private bool isAlreadyLocked;

        // --------------------------------------------------------------------

        #region Idisposable Members

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    lock (lockedFiles)
                    {
                        if (lockedFiles.Contains(path) && !isAlreadyLocked)
                        {
                            lockedFiles.Remove(path);
                        }
                    }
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
        /// Creates an instance of the LockedFileStream class.
        /// </summary>
		/// <param name="path">The relative or absolute path for the file that the current LockedFileStream object will encapsulate.</param>
		/// <param name="fileMode">A FileMode constant that determines how to open or create the file.</param>
		/// <param name="fileAccess">A FileAccess constant that determines how the file can be accessed by the LockedFileStream object.</param>
		/// <param name="fileShare">A FileShare constant that determines how the file will be shared by processes.</param>
        public LockedFileStream(string path, FileMode fileMode, FileAccess fileAccess, FileShare fileShare) :
            base(path, fileMode, fileAccess, fileShare)
        {
            this.path = path;
            lock (lockedFiles)
            {
                if (!lockedFiles.Contains(path))
                {
                    lockedFiles.Add(path);
                    this.isAlreadyLocked = false;
                }
                else
                {
                    this.isAlreadyLocked = true;
                }
            }
            
            if (this.isAlreadyLocked)
            {
                this.Close();
                throw (new IOException());
            }
        }

        #endregion

    }
}
