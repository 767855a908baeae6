/*
 * Reply carrying one APIKey object in Value, which may be absent from a payload.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ResponseGetApiKey : ResponseBasicAuth
    {
        [DataMember(Order = 0)]
        public APIKey Value { get; set; }
    }
}
