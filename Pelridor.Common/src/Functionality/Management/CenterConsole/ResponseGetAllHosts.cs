using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ResponseGetAllHosts : ResponseBasicAuth
    {
        [DataMember(Order = 0)]
        public List<HostDetails> Value { get; set; }
    }
}
