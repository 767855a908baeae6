/*
 * Returns a list of RemoteCommands entries in Value, alongside ResponseBasicAuth's members; an
 * absent list reads as null.
 */
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality.Management;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ResponseGetRemoteCommands : ResponseBasicAuth
    {
        public ResponseGetRemoteCommands()
            : base()
        {
        }
        
        [DataMember(Order = 0)]
        public List<RemoteCommands> Value { get; set; }
    }
}
