/*
 * Answers RequestSendRemoteCommand with a bool Value; since Value is optional, a missing element
 * also reads as false.
 */
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality.Management;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ResponseSendRemoteCommand : ResponseBasicAuth
    {
        public ResponseSendRemoteCommand()
            : base()
        { }

        [DataMember(Order = 0)]
        public bool Value { get; set; }
    }
}
