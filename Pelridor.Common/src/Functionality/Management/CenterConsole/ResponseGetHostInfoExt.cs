/*
 * Reply to RequestGetHostInfoExt, which names this type in its getResponseType; Value holds the
 * HostInfoExt rows.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ResponseGetHostInfoExt : ResponseBasicAuth
    {
        [DataMember(Order = 0)]
        public List<HostInfoExt> Value { get; set; }
    }
}
