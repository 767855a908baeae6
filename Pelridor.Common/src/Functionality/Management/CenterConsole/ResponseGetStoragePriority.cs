/*
 * Reply carrying a list of StoragePriority id and name pairs in Value, which may be absent.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ResponseGetStoragePriority : ResponseBasicAuth
    {
        [DataMember(Order = 0)]
        public List<StoragePriority> Value { get; set; }
    }
}
