/*
 * Orders packages by Version ascending, so after a sort the highest version comes last.
 */
using System.Collections.Generic;

namespace Pelridor.Client.Common.DynamicLoading
{
    internal class AssembliesPackageComparer : IComparer<AssembliesPackage>
    {
        public int Compare(AssembliesPackage package1, AssembliesPackage package2)
        {
            return package1.Version.CompareTo(package2.Version);
        }
    }
}
