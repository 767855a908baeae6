/*
 * Reply to RequestGetServerLicenseParameters; Value holds the ServerLicenseParametersQNAP record,
 * or null if absent.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ResponseGetServerLicenseParameters : ResponseBasicAuth
    {
        [DataMember(Order = 0)]
        public ServerLicenseParametersQNAP Value { get; set; }
    }
}
