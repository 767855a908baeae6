/*
 * Holds a required name string and value string. Because the property names are lowercase, the
 * element names on the wire are lowercase too, and renaming either property changes the contract.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class Timezone
    {
        [DataMember(IsRequired = true, Order = 0)]
        public string name { get; set; }
        [DataMember(IsRequired = true, Order = 1)]
        public string value { get; set; }
    }
}
