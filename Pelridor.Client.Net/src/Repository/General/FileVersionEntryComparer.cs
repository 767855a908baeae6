/*
 * Sorts file version entries by path, then by creation time, so each path's versions sit together,
 * oldest first; path order follows string.CompareTo, which is culture-sensitive.
 */
using Pelridor.Common.Functionality.Repository.General;
using System;
using System.Collections.Generic;

namespace Pelridor.Client.Net.Repository.General
{
    internal class FileVersionEntryComparer : IComparer<FileVersionEntry>
    {
        public int Compare(FileVersionEntry versionA, FileVersionEntry versionB)
        {
            var compareResult = versionA.Path.CompareTo(versionB.Path);
            if (0 != compareResult)
                return compareResult;

            return versionA.VersionCreationDateUTC.CompareTo(versionB.VersionCreationDateUTC);
        }
    }
}
