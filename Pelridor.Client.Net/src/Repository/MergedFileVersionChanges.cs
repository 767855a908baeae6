/*
 * Folds the version changes of one host into one change per file of a project: changes are added
 * oldest first, a created version replaces what was known of its file, and a deleted version
 * marks its file deleted only when it is the version last known for that file.
 */
using System.Collections.Generic;
using Pelridor.Client.Net.Repository.Cache;

namespace Pelridor.Client.Net.Repository
{
    internal class MergedFileVersionChanges
    {
        private readonly Host host;
        private readonly string projectName;
        private readonly List<string> paths = new List<string>();
        private readonly Dictionary<string, FileVersionChange> changes = new Dictionary<string, FileVersionChange>();

        public MergedFileVersionChanges(Host host, string projectName)
        {
            this.host = host;
            this.projectName = projectName;
        }

        public void Add(VersionChange versionChange)
        {
            if (versionChange.ProjectName != projectName)
                return;

            FileVersionChange known;
            changes.TryGetValue(versionChange.Path, out known);

            FileVersionChange change;
            if (versionChange.VersionStatus == VersionStatus.Verified && !versionChange.Version.InTrash)
                change = new FileVersionChange(versionChange.Path, FileVersionChangeType.Create, versionChange.VersionModificationDateUTC, versionChange.Version.GetAsVersionInfo());
            else if (known == null || known.VersionInfo.VersionUID == versionChange.VersionUID)
                change = new FileVersionChange(versionChange.Path, FileVersionChangeType.Delete, versionChange.VersionModificationDateUTC, versionChange.Version.GetAsVersionInfo());
            else
                return;

            if (known == null)
                paths.Add(versionChange.Path);
            changes[versionChange.Path] = change;
        }

        public FileVersionChange[] ToArray()
        {
            List<FileVersionChange> result = new List<FileVersionChange>();
            foreach (string path in paths)
                result.Add(changes[path]);
            return result.ToArray();
        }
    }
}
