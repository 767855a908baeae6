/*
 * Counts of standard and advanced hosts in use, returned inside ResponseGetUsedHostsMono; both are
 * required ints.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class UsedHostsMono
    {
        [DataMember(IsRequired = true, Order = 0)]
        public int UsedHostsStandard { get; set; }

        [DataMember(IsRequired = true, Order = 1)]
        public int UsedHostsAdvanced { get; set; }
    }
}
