/*
 * Reply carrying a list of Currency objects in Value, which may be empty or absent.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ResponseGetCurrencies : ResponseBasicAuth
    {
        [DataMember(Order = 0)]
        public List<Currency> Value { get; set; }
    }
}
