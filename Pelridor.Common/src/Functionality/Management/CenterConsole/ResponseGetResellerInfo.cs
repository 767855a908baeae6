/*
 * Reply carrying one ResellerInfo object in Value; the member is optional and is written after the
 * base members.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ResponseGetResellerInfo : ResponseBasicAuth
    {
        [DataMember(Order = 0)]
        public ResellerInfo Value { get; set; }
    }
}
