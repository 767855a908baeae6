/*
 * Reply that wraps one AccountInfoDashboard in Value, serialized after the ResponseBasicAuth
 * members.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ResponseAccountInfoDashboard : ResponseBasicAuth
    {
        [DataMember(Order = 0)]
        public AccountInfoDashboard Value { get; set; }
    }
}
