using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class AccountHost
    {
        [DataMember(IsRequired = false, Order = 0)]
        public int HostId { get; set; }
        [DataMember(IsRequired = false, Order = 1)]
        public int AccountId { get; set; }
        [DataMember(IsRequired = false, Order = 2)]
        public string Name { get; set; }
        [DataMember(IsRequired = false, Order = 3)]
        public string SettingsXML { get; set; }
        [DataMember(IsRequired = false, Order = 4)]
        public DateTime LastActivityDateUTC { get; set; }
    }
}
