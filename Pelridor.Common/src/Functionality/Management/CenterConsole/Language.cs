/*
 * Carries one required language string as a serializable data contract for center console
 * exchanges.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class Language
    {
        public Language()
        {
        }

        [DataMember(IsRequired = true, Order = 0)]
        public string TypeOfLanguage { get; set; }
    }
}
