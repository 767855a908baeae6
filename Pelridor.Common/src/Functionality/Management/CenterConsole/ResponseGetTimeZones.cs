/*
 * Reply carrying a list of Timezone entries in Value, each a lowercase name and value pair.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ResponseGetTimeZones : ResponseBasicAuth
    {
        [DataMember(Order = 0)]
        public List<Timezone> Value { get; set; }
    }
}
