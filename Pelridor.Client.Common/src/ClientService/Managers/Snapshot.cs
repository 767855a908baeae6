using System;

namespace Pelridor.Client.ClientService.Managers
{
    public class Snapshot
    {
        public string snapshotPath;
        public bool vss;
        public string vssSnapshotPath;
        public Guid vssSnapshotSet;
    }
}
