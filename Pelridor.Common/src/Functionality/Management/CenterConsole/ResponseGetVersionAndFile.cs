/*
 * Reply carrying one VersionAndFile object in Value; the member is optional and is written after
 * the base members.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ResponseGetVersionAndFile : ResponseBasicAuth
    {
        [DataMember(Order = 0)]
        public VersionAndFile Value { get; set; }
    }
}
