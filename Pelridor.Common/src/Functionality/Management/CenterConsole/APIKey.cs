using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class APIKey
    {
        [DataMember(IsRequired = false, Order = 0)]
        public string Value { get; set; }
    }
}
