using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ResponseGetLogOfRunningProjectFromHost : ResponseBasicAuth
    {
        [DataMember(Order = 0)]
        public UsersLogsRow Value { get; set; }
    }
}
