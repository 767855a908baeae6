using System;
using Pelridor.Common.Utils;

namespace Pelridor.Client.RepositoryAPI.Repository {
    public class VersionInfoEntry : DocumentableClass {
        private Guid versionUID;
        private DateTime versionCreationDate;
        private long size;

        public VersionInfoEntry() {
        }

        internal VersionInfoEntry(Guid versionUID, DateTime versionCreationDate, long size) {
            this.versionUID = versionUID;
            this.versionCreationDate = versionCreationDate;
            this.size = size;
        }

        public Guid VersionUID {
            get { return versionUID; }
        }

        public DateTime VersionCreationDate {
            get { return versionCreationDate; }
        }

        public long Size {
            get { return size; }
        }

        public override object GetSampleInstance() {
            return new VersionInfoEntry(Guid.NewGuid(), DateTime.UtcNow, Convert.ToInt64(SizeUnit.MB));
        }
    }
}
