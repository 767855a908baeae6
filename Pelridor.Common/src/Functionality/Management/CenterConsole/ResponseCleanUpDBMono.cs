/*
 * Reply to RequestCleanUpDBMono, adding a CleanupStatus Value to the fields inherited from
 * ResponseBasicAuth.
 */
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Net;
using Pelridor.Common.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ResponseCleanUpDBMono : ResponseBasicAuth
    {
        [DataMember(Order = 0)]
        public CleanupStatus Value { get; set; }
    }
}
