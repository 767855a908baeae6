/*
 * Holds one double, UpdateSize, the same value type that ResponseGetUpdateSizeFromDatablocksTable
 * carries.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    public class UpdateSizeFromDatablocksTable
    {
        [DataMember(IsRequired = true, Order = 0)]
        public double UpdateSize { get; set; }
    }
}
