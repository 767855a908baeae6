/*
 * Pairs a type string with a content string; the password, delete, disable and enable responses
 * return it as Value.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class TypeContent
    {
        public TypeContent()
        {
        }

        [DataMember(IsRequired = true, Order = 0)]
        public string Type { get; set; }

        [DataMember(IsRequired = true, Order = 1)]
        public string Content { get; set; }
    }
}
