/*
 * Reply that wraps a single APIToken in its optional Value member.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ResponseGetApiToken : ResponseBasicAuth
    {
        [DataMember(Order = 0)]
        public APIToken Value { get; set; }
    }
}
