/*
 * Wraps one required string, SettingsXMLInString, as a data contract of its own.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class SettingsXML
    {
        [DataMember(IsRequired = true, Order = 0)]
        public string SettingsXMLInString { get; set; }
    }
}
