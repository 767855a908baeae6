using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class DatabaseDetails
    {
        [DataMember(IsRequired = false, Order = 0)]
        public string Name { get; set; }
        [DataMember(IsRequired = false, Order = 1)]
        public string Version { get; set; }
        [DataMember(IsRequired = false, Order = 2)]
        public long Size { get; set; }
    }
}
