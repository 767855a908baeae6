/*
 * Reply whose Value is a single string rather than a structured object.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ResponseGetLogsSB : ResponseBasicAuth
    {
        [DataMember(Order = 0)]
        public string Value { get; set; }
    }
}
