/*
 * Reply to RequestGetCleanupManagerProperties wrapping one CleanupManagerProperties object as
 * Value, or null if absent.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ResponseGetCleanupManagerProperties : ResponseBasicAuth
    {
        [DataMember(Order = 0)]
        public CleanupManagerProperties Value { get; set; }
    }
}
