using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class AccountInfoDashboard
    {
        [DataMember(IsRequired = false, Order = 0)]
        public int AccountId { get; set; }
        [DataMember(IsRequired = false, Order = 1)]
        public string Name { get; set; }
        [DataMember(IsRequired = false, Order = 2)]
        public int HostsCount { get; set; }
        [DataMember(IsRequired = false, Order = 3)]
        public long UsedSpace { get; set; }
        [DataMember(IsRequired = false, Order = 4)]
        public long Capacity { get; set; }
        [DataMember(IsRequired = false, Order = 5)]
        public int ErrorsCount { get; set; }
        [DataMember(IsRequired = false, Order = 6)]
        public int WarningsCount { get; set; }
        [DataMember(IsRequired = false, Order = 7)]
        public DateTime LastActivityDateUTC { get; set; }
    }
}
