/*
 * Reply to RequestGetAccountHost, which names this type in getResponseType; Value holds the
 * AccountHost entries.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ResponseGetAccountHost : ResponseBasicAuth
    {
        [DataMember(Order = 0)]
        public List<AccountHost> Value { get; set; }
    }
}
