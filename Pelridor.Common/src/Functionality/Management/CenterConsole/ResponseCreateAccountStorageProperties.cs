using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ResponseCreateAccountStorageProperties : ResponseBasicAuth
    {
        [DataMember(Order = 0)]
        public string Value { get; set; }
    }
}
