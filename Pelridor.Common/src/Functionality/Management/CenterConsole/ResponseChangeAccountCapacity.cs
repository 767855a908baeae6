using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ResponseChangeAccountCapacity : ResponseBasicAuth
    {
        [DataMember(Order = 0)]
        public User Value { get; set; }
    }
}
