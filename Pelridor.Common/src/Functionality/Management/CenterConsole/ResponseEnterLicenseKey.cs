/*
 * Reply carrying a SeverLicenseKey with error details and the host limits of a new license.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ResponseEnterLicenseKey : ResponseBasicAuth
    {
        [DataMember(Order = 0)]
        public SeverLicenseKey Value { get; set; }
    }
}
