using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ActiveDevices
    {
        [DataMember(IsRequired = false, Order = 0)]
        public int AccountId { get; set; }
        [DataMember(IsRequired = false, Order = 1)]
        public int HostId { get; set; }
        [DataMember(IsRequired = false, Order = 2)]
        public string HostName { get; set; }
        [DataMember(IsRequired = false, Order = 3)]
        public DateTime LastActivityDateUTC { get; set; }
    }
}
