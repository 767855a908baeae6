using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class HostDetails
    {
        [DataMember(IsRequired = false, Order = 0)]
        public int HostId { get; set; }
        [DataMember(IsRequired = false, Order = 1)]
        public string Name { get; set; }
        [DataMember(IsRequired = false, Order = 2)]
        public string OperatingSystem { get; set; }
        [DataMember(IsRequired = false, Order = 3)]
        public string ClientVersion { get; set; }
        [DataMember(IsRequired = false, Order = 4)]
        public DateTime LastActivityDateUTC { get; set; }
    }
}
