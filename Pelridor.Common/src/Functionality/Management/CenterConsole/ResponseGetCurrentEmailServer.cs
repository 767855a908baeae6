using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ResponseGetCurrentEmailServer : ResponseBasicAuth
    {
        [DataMember(Order = 0)]
        public EmailServer Value { get; set; }
    }
}
