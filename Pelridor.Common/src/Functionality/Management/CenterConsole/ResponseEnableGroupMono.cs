/*
 * Reply to RequestEnableGroupMono, adding one bool Value to the base response.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ResponseEnableGroupMono : ResponseBasicAuth
    {
        [DataMember(Order = 0)]
        public bool Value { get; set; }
    }
}
