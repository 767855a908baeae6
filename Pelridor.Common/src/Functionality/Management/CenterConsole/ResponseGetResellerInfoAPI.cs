/*
 * Returns reseller details as a ResellerAPI in Value, the same record ResponseCreateResellerAPI
 * carries; Value may be null.
 */
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality.Management;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{    
    [DataContract]
    public class ResponseGetResellerInfoAPI : ResponseBasicAuth
    {
        public ResponseGetResellerInfoAPI() : base() { }
        
        [DataMember(Order = 0)]
        public ResellerAPI Value { get; set; }
    }
}
