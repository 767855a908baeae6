/*
 * A file on the server with its versions, as the version lists return them: one entry per
 * version, grouped here by path in the order the paths first appear.
 */
using System.Collections.Generic;
using Pelridor.Common.Functionality.Repository.General;

namespace Pelridor.Client.Net.Repository
{
    public class FileInfo : IFileInfo
    {
        private readonly string path;
        private readonly List<IVersionInfo> versions = new List<IVersionInfo>();

        internal FileInfo(string path)
        {
            this.path = path;
        }

        public string Path { get { return path; } }

        public IVersionInfo[] Versions { get { return versions.ToArray(); } }

        internal static IFileInfo[] Create(Host host, FileVersionEntry[] entries)
        {
            List<IVersionInfo> versions = new List<IVersionInfo>();
            List<string> paths = new List<string>();
            foreach (FileVersionEntry entry in entries)
            {
                versions.Add(new VersionInfo(entry, host));
                paths.Add(entry.Path);
            }
            return Create(paths, versions);
        }

        internal static IFileInfo[] Create(IList<string> paths, IList<IVersionInfo> versions)
        {
            List<IFileInfo> files = new List<IFileInfo>();
            Dictionary<string, FileInfo> byPath = new Dictionary<string, FileInfo>();
            for (int i = 0; i < paths.Count; i++)
            {
                FileInfo file;
                if (!byPath.TryGetValue(paths[i], out file))
                {
                    file = new FileInfo(paths[i]);
                    byPath.Add(paths[i], file);
                    files.Add(file);
                }
                file.versions.Add(versions[i]);
            }
            return files.ToArray();
        }
    }
}
