using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ResponseCreateClient : ResponseBasicAuth
    {
        [DataMember(Order = 0)]
        public int Value { get; set; }
    }
}
