using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class EmailServer
    {
        [DataMember(IsRequired = false, Order = 0)]
        public string Host { get; set; }
        [DataMember(IsRequired = false, Order = 1)]
        public int Port { get; set; }
        [DataMember(IsRequired = false, Order = 2)]
        public string UserName { get; set; }
        [DataMember(IsRequired = false, Order = 3)]
        public string Password { get; set; }
        [DataMember(IsRequired = false, Order = 4)]
        public bool UseSsl { get; set; }
        [DataMember(IsRequired = false, Order = 5)]
        public string SenderAddress { get; set; }
    }
}
