/*
 * Reply to RequestAddGroupMono, adding one integer Value to the base response fields.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ResponseAddGroupMono : ResponseBasicAuth
    {
        [DataMember(Order = 0)]
        public int Value { get; set; }
    }
}
