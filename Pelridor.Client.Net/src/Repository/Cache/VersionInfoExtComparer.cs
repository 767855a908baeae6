/*
 * Orders extended version info from oldest to newest by creation time alone; equal creation times
 * compare as equal.
 */
using System;
using System.Collections.Generic;

namespace Pelridor.Client.Net.Repository.Cache
{
    internal class VersionInfoExtComparer : IComparer<VersionInfoExt>
    {
        public int Compare(VersionInfoExt versionA, VersionInfoExt versionB)
        {
            return versionA.VersionCreationDateUTC.CompareTo(versionB.VersionCreationDateUTC);
        }
    }
}
