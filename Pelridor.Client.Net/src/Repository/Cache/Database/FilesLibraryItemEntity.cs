/*
 * Holds one files-library row in its stored form: the identifier as text, the path, and
 * persistence as an integer, with a constructor for each form and a way back to Guid.
 */
using System;

namespace Pelridor.Client.Net.Repository.Cache.Database
{
    internal class FilesLibraryItemEntity
    {
        string identifier;
        string path;
        int isPersistent;

        private FilesLibraryItemEntity() { }

        public FilesLibraryItemEntity(string identifier, string path, int isPersistent)
        {
            this.identifier = identifier;
            this.path = path;
            this.isPersistent = isPersistent;
        }

        /// <summary>
        /// Converts values for storage. The Guid becomes its string form, and true/false becomes
        /// 1/0 through Convert.ToInt32.
        /// </summary>
        public FilesLibraryItemEntity(Guid identifier, string path, bool isPersistent)
        {
            this.identifier = identifier.ToString();
            this.path = path;
            this.isPersistent = Convert.ToInt32(isPersistent);
        }

        public string Identifier
        {
            get
            {
                return this.identifier;
            }
        }

        public string Path
        {
            get
            {
                return this.path;
            }
        }

        public int IsPersistent
        {
            get
            {
                return this.isPersistent;
            }
        }

        /// <summary>
        /// Parses the stored text back into a Guid, throwing FormatException if the row holds text
        /// that is not a Guid.
        /// </summary>
        public Guid GetIdentifier()
        {
            return new Guid(this.identifier);
        }

        /// <summary>
        /// Sets persistent.
        /// </summary>
        public void SetPersistent()
        {
            // The flag only ever moves to 1 here; no member sets it back to 0 after construction.
            this.isPersistent = Convert.ToInt32(true);
        }
    }
}
