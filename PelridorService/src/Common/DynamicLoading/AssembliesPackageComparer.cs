/*
 * Orders AssembliesPackage objects by their Version alone, so an ascending sort puts the lowest
 * version first.
 */
using System.Collections.Generic;

namespace Pelridor.Client.Common.DynamicLoading
{
    class AssembliesPackageComparer : IComparer<AssembliesPackage>
    {
        public int Compare(AssembliesPackage package1, AssembliesPackage package2)
        {
            return package1.Version.CompareTo(package2.Version);
        }
    }
}
