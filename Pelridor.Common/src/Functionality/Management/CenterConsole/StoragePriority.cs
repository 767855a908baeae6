/*
 * Pairs a required int Id with a required Name; ResponseGetStoragePriority returns a list of these
 * pairs.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class StoragePriority
    {
        [DataMember(IsRequired = true, Order = 0)]
        public int Id { get; set; }
        [DataMember(IsRequired = true, Order = 1)]
        public string Name { get; set; }
    }
}
