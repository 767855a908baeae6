/*
 * A file of a project that was created or deleted on the server since a given time.
 */
using System;

namespace Pelridor.Client.Net.Repository
{
    public class FileVersionChange
    {
        public FileVersionChange(string path, FileVersionChangeType changeType, DateTime changeDateUTC, IVersionInfo versionInfo)
        {
            Path = path;
            ChangeType = changeType;
            ChangeDateUTC = changeDateUTC;
            VersionInfo = versionInfo;
        }

        public string Path { get; private set; }
        public FileVersionChangeType ChangeType { get; private set; }
        public DateTime ChangeDateUTC { get; private set; }
        public IVersionInfo VersionInfo { get; private set; }
    }
}
