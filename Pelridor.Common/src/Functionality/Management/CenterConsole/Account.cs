using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class Account
    {
        [DataMember(IsRequired = false, Order = 0)]
        public int Id { get; set; }
        [DataMember(IsRequired = false, Order = 1)]
        public string Name { get; set; }
        [DataMember(IsRequired = false, Order = 2)]
        public string Email { get; set; }
        [DataMember(IsRequired = false, Order = 3)]
        public int ResellerId { get; set; }
        [DataMember(IsRequired = false, Order = 4)]
        public int ProductId { get; set; }
        [DataMember(IsRequired = false, Order = 5)]
        public int AccountStatusId { get; set; }
        [DataMember(IsRequired = false, Order = 6)]
        public long UsedSpace { get; set; }
        [DataMember(IsRequired = false, Order = 7)]
        public long Capacity { get; set; }
        [DataMember(IsRequired = false, Order = 8)]
        public DateTime CreatedAt { get; set; }
        [DataMember(IsRequired = false, Order = 9)]
        public DateTime LastActivityDateUTC { get; set; }
    }
}
