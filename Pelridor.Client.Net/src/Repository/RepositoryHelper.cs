/*
 * Reduces lists of file or version entries to one entry per path, keeping the newest.
 */
namespace Pelridor.Client.Net.Repository
{
    using System.Collections.Generic;

    using Pelridor.Client.Net.Repository.Cache;
    using Pelridor.Common.Functionality.Repository.General;

    public static class RepositoryHelper
    {
        /// <summary>
        /// Keeps, for each Path, the entry whose first version has the latest creation date. For
        /// two entries with the same path, an older X followed by a newer Y keeps Y. On equal dates
        /// the first entry seen stays because the comparison is strict. An empty array gives an
        /// empty list. The result follows dictionary enumeration order.
        /// </summary>
        public static List<IFileInfo> RemoveOldVersions(IFileInfo[] filesInfo)
        {
            List<IFileInfo> fileInfos = new List<IFileInfo>();
            Dictionary<string, IFileInfo> filePaths = new Dictionary<string, IFileInfo>();
            IVersionInfo versioninfo1;
            IVersionInfo versioninfo2;

            foreach (IFileInfo fileInfo in filesInfo)
            {
                if (filePaths.ContainsKey(fileInfo.Path))
                {
                    // Only Versions[0] is compared, so each entry must have at least one version.
                    versioninfo1 = filePaths[fileInfo.Path].Versions[0];
                    versioninfo2 = fileInfo.Versions[0];

                    if (versioninfo1.VersionCreationDate < versioninfo2.VersionCreationDate)
                    {
                        filePaths[fileInfo.Path] = fileInfo;
                    }
                }
                else
                {
                    filePaths.Add(fileInfo.Path, fileInfo);
                }
            }

            foreach (KeyValuePair<string, IFileInfo> fileInfo in filePaths)
            {
                fileInfos.Add(fileInfo.Value);
            }

            return fileInfos;
        }

        /// <summary>
        /// Same reduction as the overload above, but it compares each entry's own
        /// VersionCreationDateUTC. Ties keep the earlier entry.
        /// </summary>
        internal static List<VersionInfoExt> RemoveOldVersions(VersionInfoExt[] versions)
        {
            List<VersionInfoExt> versionsList = new List<VersionInfoExt>();
            Dictionary<string, VersionInfoExt> filePaths = new Dictionary<string, VersionInfoExt>();

            foreach (VersionInfoExt version in versions)
            {
                if (filePaths.ContainsKey(version.Path))
                {
                    if (filePaths[version.Path].VersionCreationDateUTC < version.VersionCreationDateUTC)
                    {
                        filePaths[version.Path] = version;
                    }
                }
                else
                {
                    filePaths.Add(version.Path, version);
                }
            }

            foreach (KeyValuePair<string, VersionInfoExt> version in filePaths)
            {
                versionsList.Add(version.Value);
            }

            return versionsList;
        }
    }
}
