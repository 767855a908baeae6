/*
 * Reply carrying a list of Product objects in Value, marked as a data member at Order 0.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    public class ResponseGetProducts : ResponseBasicAuth
    {
        [DataMember(Order = 0)]
        public List<Product> Value { get; set; }
    }
}
