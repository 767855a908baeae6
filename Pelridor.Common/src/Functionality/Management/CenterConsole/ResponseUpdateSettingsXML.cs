/*
 * Reply carrying a single bool in Value, which defaults to false when absent from a payload.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ResponseUpdateSettingsXML : ResponseBasicAuth
    {
        [DataMember(Order = 0)]
        public bool Value { get; set; }
    }
}
