/*
 * Reply carrying a single double in Value, with no wrapping object around it.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    public class ResponseGetUpdateSizeFromDatablocksTable : ResponseBasicAuth
    {
        [DataMember(Order = 0)]
        public double Value { get; set; }
    }
}
