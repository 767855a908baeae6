/*
 * Reply whose Value is a List of ClientHeartBeat entries; when the field is absent the list is
 * null, not empty.
 */
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Net;
using Pelridor.Common.Serialization;
using System.Collections.Generic;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ResponseGetClientHeartBeat : ResponseBasicAuth
    {
        [DataMember(Order = 0)]
        public List<ClientHeartBeat> Value { get; set; }
    }
}
