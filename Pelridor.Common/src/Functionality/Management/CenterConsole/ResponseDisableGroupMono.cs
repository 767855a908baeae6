/*
 * Reply to RequestDisableGroupMono, adding one bool Value to the base response.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ResponseDisableGroupMono : ResponseBasicAuth
    {
        [DataMember(Order = 0)]
        public bool Value { get; set; }
    }
}
