/*
 * Reply carrying a list of Account objects in Value; if the element is absent, Value stays null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ResponseGetAccount : ResponseBasicAuth
    {
        [DataMember(Order = 0)]
        public List<Account> Value { get; set; }
    }
}
