using System;
using System.Collections.Generic;
using System.IO;

namespace Pelridor.Common.Win32.NTFS
{
    /// <summary>
    /// Where the information on files and directories is read from.
    /// </summary>
    public enum DirectoryInfoSource
    {
        /// <summary>
        /// The file times on the disk or network share.
        /// </summary>
        DiskOrNetworkShare
    }

    /// <summary>
    /// The changed paths found and the state the next search starts from.
    /// </summary>
    public class ChangeJournalResult
    {
        public ChangeJournalState State { get; private set; }
        public List<string> FoundPaths { get; private set; }

        public ChangeJournalResult(ChangeJournalState state, List<string> foundPaths)
        {
            State = state;
            FoundPaths = foundPaths;
        }
    }

    /// <summary>
    /// Finds the files changed under a set of paths since a state was taken.
    /// </summary>
    public static class ChangeJournalManager
    {
        private static readonly NLog.Logger nlogger =
            NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// The state of now, with no path searched yet (so the first search takes every path whole).
        /// </summary>
        public static ChangeJournalState GetCurrentState(string[] paths)
        {
            return new ChangeJournalState();
        }

        private static bool isChanged(FileSystemInfo info, DateTime since)
        {
            return info.LastWriteTimeUtc >= since || info.CreationTimeUtc >= since;
        }

        private static void findChangedFiles(DirectoryInfo directory, DateTime since, List<string> foundPaths)
        {
            try
            {
                foreach (FileInfo file in directory.GetFiles())
                {
                    if (isChanged(file, since))
                    {
                        foundPaths.Add(file.FullName);
                    }
                }
                foreach (DirectoryInfo subdirectory in directory.GetDirectories())
                {
                    if ((subdirectory.Attributes & FileAttributes.ReparsePoint) != FileAttributes.ReparsePoint)
                    {
                        findChangedFiles(subdirectory, since, foundPaths);
                    }
                }
            }
            catch (Exception ex)
            {
                // an unreadable directory is skipped, as the backup of the others goes on
                nlogger.WarnException(directory.FullName, ex);
            }
        }

        /// <summary>
        /// Finds the files under the paths changed since the state was taken; a path the state has
        /// not searched yet is found whole.
        /// </summary>
        public static ChangeJournalResult FindChanges(string[] paths, ChangeJournalState state, DirectoryInfoSource source)
        {
            ChangeJournalState newState = new ChangeJournalState();
            List<string> foundPaths = new List<string>();
            DateTime since = new DateTime(state == null ? 0 : state.Timestamp, DateTimeKind.Utc);

            foreach (string path in paths)
            {
                if (state == null || !state.PathsToSearch.Contains(path))
                {
                    foundPaths.Add(path);
                }
                else if (LongPathFunctions.DirectoryExists(path))
                {
                    findChangedFiles(new DirectoryInfo(path), since, foundPaths);
                }
                else if (LongPathFunctions.FileExists(path) && isChanged(new FileInfo(path), since))
                {
                    foundPaths.Add(path);
                }
                newState.PathsToSearch.Add(path);
            }

            return new ChangeJournalResult(newState, foundPaths);
        }
    }
}
