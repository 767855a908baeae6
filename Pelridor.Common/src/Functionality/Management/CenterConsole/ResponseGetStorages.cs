/*
 * Reply to RequestGetStorages, which names this type in its getResponseType; Value holds the
 * Storages rows.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ResponseGetStorages : ResponseBasicAuth
    {
        [DataMember(Order = 0)]
        public List<Storages> Value { get; set; }
    }
}
