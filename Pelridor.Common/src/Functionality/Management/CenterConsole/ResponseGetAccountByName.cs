using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ResponseGetAccountByName : ResponseBasicAuth
    {
        [DataMember(Order = 0)]
        public Account Value { get; set; }
    }
}
