/*
 * Bridges a backup set's paths and its stored change journal state to ChangeJournalManager to find
 * changed paths. Init stores the current journal state on a set that has none; GetChanges finds
 * paths changed since the stored state and caches the new state and whether the set's paths hold
 * anything; SaveState later copies that cached state onto the set. The cache is one static slot,
 * so SaveState stores the result of the most recent GetChanges whichever set it came from.
 */
using System.Collections.Generic;
using System.Linq;
using System.ServiceProcess;

using Pelridor.Client.Common.Entities;
using Pelridor.Common.Win32.NTFS;
using Pelridor.Common.Threading;
using Pelridor.Common.Win32.IO;

namespace Pelridor.Client.ClientService.Managers
{
    internal static class CJManager
    {
        private static ChangeJournalState state;

        static CJManager()
        {
            CJManager.state = null;
            CJManager.IsBackupSetEmpty = false;
        }

        private static string[] itemsToPaths(PathItem[] items)
        {
            List<string> ret = new List<string>();

            foreach (PathItem item in items)
            {
                ret.Add(item.Path);
            }

            return ret.ToArray();
        }

        private static PathItem[] pathsToItems(string[] paths)
        {
            List<PathItem> ret = new List<PathItem>();

            foreach (string path in paths)
            {
                ret.Add(new PathItem(path));
            }

            return ret.ToArray();
        }

        /// <summary>
        /// Returns true unless some path is an existing file or a non-empty directory; a path whose
        /// check throws counts as empty, and an empty array gives true.
        /// </summary>
        private static bool isBackupSetEmpty(string[] paths)
        {
            bool ret = true;

            foreach (string path in paths)
            {
                try
                {
                    if (Pelridor.Common.Win32.IO.FileSystem.IsFileExist(path))
                    {
                        ret = false;
                        break;
                    }
                    else if (!Pelridor.Common.Win32.IO.FileSystem.IsDirectoryEmpty(path))
                    {
                        ret = false;
                        break;
                    }
                }
                catch { }
            }

            return ret;
        }

        public static void Init(BackupSet backupSet)
        {
            if (backupSet != null && backupSet.ChangeJournalState == null && backupSet.PathItem != null)
            {
                backupSet.ChangeJournalState = ChangeJournalManager.GetCurrentState(CJManager.itemsToPaths(backupSet.PathItem));
            }
        }

        public static bool IsFirstRun(BackupSet backupSet)
        {
            // True when there is no set, no stored state, or the stored state has no paths to
            // search.
            bool ret = true;

            if (backupSet != null && backupSet.ChangeJournalState != null)
            {
                ret = backupSet.ChangeJournalState.PathsToSearch.Count == 0;
            }

            return ret;
        }

        public static PathItem[] GetChanges(BackupSet backupSet)
        {
            string[] paths = CJManager.itemsToPaths(backupSet.PathItem);

            ChangeJournalResult result = ChangeJournalManager.FindChanges(paths, backupSet.ChangeJournalState, DirectoryInfoSource.DiskOrNetworkShare);
            // Kept aside until SaveState, so the set's own state stays unchanged if the caller
            // never saves.
            CJManager.state = result.State;
            CJManager.IsBackupSetEmpty = CJManager.isBackupSetEmpty(paths);

            return CJManager.pathsToItems(result.FoundPaths.ToArray());
        }

        public static void SaveState(BackupSet backupSet)
        {
            backupSet.ChangeJournalState = CJManager.state;
        }

        public static bool IsBackupSetEmpty
        {
            get;
            private set;
        }
    }
}
