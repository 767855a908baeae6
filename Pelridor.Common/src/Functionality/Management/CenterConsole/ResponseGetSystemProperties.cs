/*
 * Returns a SystemProperties object in Value alongside the ResponseBasicAuth members; an absent
 * Value reads as null.
 */
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality.Management;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ResponseGetSystemProperties : ResponseBasicAuth
    {
        public ResponseGetSystemProperties() : base() { }

        [DataMember(Order = 0)]
        public SystemProperties Value { get; set; }
    }
}
