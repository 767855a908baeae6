using System;
using Pelridor.Common.Utils;

namespace Pelridor.Client.RepositoryAPI.Repository {
    public class FileInfoEntry : DocumentableClass {
        private string path;
        private DateTime versionCreationDate;
        private long size;

        public FileInfoEntry() {
        }

        internal FileInfoEntry(string path, DateTime versionCreationDate, long size) {
            this.path = path;
            this.versionCreationDate = versionCreationDate;
            this.size = size;
        }

        public string Path {
            get { return path; }
        }

        public DateTime VersionCreationDate {
            get { return versionCreationDate; }
        }

        public long Size {
            get { return size; }
        }

        public override object GetSampleInstance() {
            return new FileInfoEntry(RandomAlphanumericString.Create(), DateTime.UtcNow, Convert.ToInt64(SizeUnit.MB));
        }
    }
}
