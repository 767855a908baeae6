/*
 * Returns the created reseller as a ResellerAPI record in Value, alongside the members
 * ResponseBasicAuth provides.
 */
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality.Management;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{   
    public class ResponseCreateResellerAPI : ResponseBasicAuth
    {
        public ResponseCreateResellerAPI()
            : base()
        {
        }

        [DataMember(Order = 0)]
        public ResellerAPI Value { get; set; }
    }
}
