using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ResponseGetActiveDevices : ResponseBasicAuth
    {
        [DataMember(Order = 0)]
        public ActiveDevices Value { get; set; }
    }
}
