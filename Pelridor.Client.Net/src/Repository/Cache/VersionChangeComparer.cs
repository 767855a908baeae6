/*
 * Orders version changes from oldest to newest by modification time and breaks ties on creation
 * time, so a zero result means both timestamps match.
 */
using System;
using System.Collections.Generic;

namespace Pelridor.Client.Net.Repository.Cache
{
    internal class VersionChangeComparer : IComparer<VersionChange>
    {
        public int Compare(VersionChange versionA, VersionChange versionB)
        {
            var compareResult = versionA.VersionModificationDateUTC.CompareTo(versionB.VersionModificationDateUTC);
            if (0 != compareResult)
                return compareResult;

            return versionA.VersionCreationDateUTC.CompareTo(versionB.VersionCreationDateUTC);
        }
    }
}
