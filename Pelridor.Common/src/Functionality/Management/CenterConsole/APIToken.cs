using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class APIToken
    {
        [DataMember(IsRequired = false, Order = 0)]
        public string Value { get; set; }
        [DataMember(IsRequired = false, Order = 1)]
        public DateTime ValidTo { get; set; }
    }
}
