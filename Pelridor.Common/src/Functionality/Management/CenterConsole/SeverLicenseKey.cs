/*
 * Result of entering a license key. It holds an error count, code and message, plus the maximum
 * standard and advanced host numbers the new license allows; ResponseEnterLicenseKey carries it.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class SeverLicenseKey
    {
        [DataMember(IsRequired = true, Order = 0)]
        public int ErrorCount { get; set; }

        [DataMember(IsRequired = true, Order = 1)]
        public int ErrorCode { get; set; }

        [DataMember(IsRequired = true, Order = 2)]
        public string ErrorMessage { get; set; }

        [DataMember(IsRequired = true, Order = 3)]
        public int MaxStandardHostsInNewLicense { get; set; }

        [DataMember(IsRequired = true, Order = 4)]
        public int MaxAdvancedHostsInNewLicense { get; set; }
    }
}
