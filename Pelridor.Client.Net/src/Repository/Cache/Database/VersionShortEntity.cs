/*
 * Carries the four fields of a similar-version match and converts them into a VersionInfoShort,
 * parsing the UID text into a Guid.
 */
using System;
using System.IO;
using Pelridor.Common.Utils;

namespace Pelridor.Client.Net.Repository.Cache.Database
{
    internal class VersionShortEntity
    {
        /// <summary>
        /// Kept as text as read from the database; it is parsed only when converting.
        /// </summary>
        private string versionUID;
        private string path;
        private long size;
        private string checksum;

        private VersionShortEntity()
        {
        }
        
        public VersionShortEntity(string versionUID, string path, long size, string checksum)
        {
            this.versionUID = versionUID;
            this.path = path;
            this.size = size;
            this.checksum = checksum;
        }

        public string VersionUID
        {
            get
            {
                return versionUID;
            }
        }

        public string Path
        {
            get
            {
                return path;
            }
        }

        public long Size
        {
            get
            {
                return size;
            }
        }

        public string Checksum
        {
            get
            {
                return checksum;
            }
        }

        /// <summary>
        /// Builds a new VersionInfoShort on each call; the stored UID must be valid Guid text, or
        /// the Guid constructor throws FormatException.
        /// </summary>
        public VersionInfoShort GetAsVersionInfoShort()
        {
            VersionInfoShort versionInfoShort = new VersionInfoShort(new Guid(versionUID), path, size, checksum);

            return versionInfoShort;
        }
    }
}
