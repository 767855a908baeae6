/*
 * Reply carrying UsersLogsRow entries in Value, the same row type HostInfoExt uses for its log
 * fields.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ResponseGetLogsFromHost : ResponseBasicAuth
    {
        [DataMember(Order = 0)]
        public List<UsersLogsRow> Value { get; set; }
    }
}
