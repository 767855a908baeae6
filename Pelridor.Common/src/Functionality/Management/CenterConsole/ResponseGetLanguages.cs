/*
 * Reply carrying a list of Language objects in Value, serialized after the base reply members.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ResponseGetLanguages : ResponseBasicAuth
    {
        [DataMember(Order = 0)]
        public List<Language> Value { get; set; }
    }
}
