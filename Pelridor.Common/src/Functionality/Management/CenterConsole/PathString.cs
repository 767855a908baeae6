/*
 * Wraps one required path string in a data contract so it travels as a serializable object.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class PathString
    {
        public PathString()
        {
        }

        [DataMember(IsRequired = true, Order = 0)]
        public string Path { get; set; }
    }
}
