/*
 * Reports whether the API is available, along with the advanced and standard licence counts; all
 * three members are required in the contract.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class SystemProperties
    {
       
        [DataMember(IsRequired = true, Order = 0)]
        public bool IsAPIAvailable { get; set; }

        [DataMember(IsRequired = true, Order = 1)]
        public int AdvancedLicence { get; set; }

        [DataMember(IsRequired = true, Order = 2)]
        public int StandardLicence { get; set; }
    }
}
