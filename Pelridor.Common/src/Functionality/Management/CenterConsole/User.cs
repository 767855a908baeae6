using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class User
    {
        [DataMember(IsRequired = false, Order = 0)]
        public int Id { get; set; }
        [DataMember(IsRequired = false, Order = 1)]
        public string Name { get; set; }
        [DataMember(IsRequired = false, Order = 2)]
        public string Email { get; set; }
        [DataMember(IsRequired = false, Order = 3)]
        public string TimeZone { get; set; }
        [DataMember(IsRequired = false, Order = 4)]
        public string Language { get; set; }
        [DataMember(IsRequired = false, Order = 5)]
        public bool IsActive { get; set; }
        [DataMember(IsRequired = false, Order = 6)]
        public bool IsBlocked { get; set; }
        [DataMember(IsRequired = false, Order = 7)]
        public long Capacity { get; set; }
    }
}
