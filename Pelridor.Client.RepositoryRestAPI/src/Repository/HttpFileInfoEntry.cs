using System;
using System.Linq;

using Pelridor.Client.RepositoryAPI;
using Pelridor.Client.RepositoryAPI.Repository;

namespace Pelridor.Client.RepositoryRestAPI.Repository
{
    /// <summary>
    /// REST API file info entry (file description) class.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public sealed class HttpFileInfoEntry
    {
        #region attributes

        /// <summary>
        /// The path.
        /// </summary>
        private string path;

        /// <summary>
        /// The version creation date.
        /// </summary>
        private DateTime versionCreationDate;

        /// <summary>
        /// The size.
        /// </summary>
        private long size;

        #endregion

        #region properties

        /// <summary>
        /// Gets or sets the path.
        /// </summary>
        /// <value>The path.</value>
        [System.Runtime.Serialization.DataMember(Order = 0)]
        public string Path
        {
            get { return path; }
            set { path = value; }
        }

        /// <summary>
        /// Gets or sets the last modification time.
        /// </summary>
        /// <value>The last modification.</value>
        [System.Runtime.Serialization.DataMember(Order = 1)]
        public DateTime VersionCreationDate
        {
            get { return versionCreationDate; }
            set { versionCreationDate = value; }
        }

        /// <summary>
        /// Gets or sets the size.
        /// </summary>
        /// <value>The size.</value>
        [System.Runtime.Serialization.DataMember(Order = 2)]
        public long Size
        {
            get { return size; }
            set { size = value; }
        }

        #endregion

        #region constructors

        /// <summary>
        /// Prevents a default instance of the <see cref="HttpFileInfoEntry"/> class from
        /// being created.
        /// </summary>
        private HttpFileInfoEntry()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HttpFileInfoEntry"/> class.
        /// </summary>
        /// <param name="entry">The entry.</param>
        internal HttpFileInfoEntry(FileInfoEntry entry)
        {
            this.path = entry.Path;
            this.versionCreationDate = entry.VersionCreationDate;
            this.size = entry.Size;
        }

        #endregion
    }
}
