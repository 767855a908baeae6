/*
 * Pairs a host's Name with its numeric HostId as a data contract; both are required, and Name
 * serializes before HostId.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class HostName
    {
        public HostName() { }

        [DataMember(IsRequired = true, Order = 0)]
        public string Name { get; set; }

        [DataMember(IsRequired = true, Order = 1)]
        public int HostId { get; set; }
    }
}
