using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ResponseCreateTemplate : ResponseBasicAuth
    {
        [DataMember(Order = 0)]
        public ProjectTemplate Value { get; set; }
    }
}
