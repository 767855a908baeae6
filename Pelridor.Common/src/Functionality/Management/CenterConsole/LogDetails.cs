/*
 * Holds one detail entry of a log row: a path, an error code, error text, a message and an int log
 * type. Every member is optional, so any of them may be absent from a payload.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class LogDetails
    {
        [DataMember(IsRequired = false, Order = 1)]
        public string Path { get; set; }
        [DataMember(IsRequired = false, Order = 2)]
        public string ErrorCode { get; set; }
        [DataMember(IsRequired = false, Order = 3)]
        public string Error { get; set; }
        [DataMember(IsRequired = false, Order = 4)]
        public string Message { get; set; }
        [DataMember(IsRequired = false, Order = 5)]
        public int LogType { get; set; }
    }
}
