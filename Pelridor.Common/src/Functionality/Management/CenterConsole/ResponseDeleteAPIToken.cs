/*
 * Reply carrying one TypeContent in Value; the member is optional, so it may be absent.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ResponseDeleteAPIToken : ResponseBasicAuth
    {
        [DataMember(Order = 0)]
        public TypeContent Value { get; set; }
    }
}
