/*
 * Holds reseller data as a plain data contract with ten members and no behavior. It is not a
 * request, so it has no path, function code or response type.
 */
using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ResellerInfo
    {
        [DataMember(IsRequired = true, Order = 0)]
        public int Id { get; set; }

        [DataMember(IsRequired = true, Order = 1)]
        public String Name { get; set; }

        /// <summary>
        /// Required but nullable: the element must be present, but it may carry nil, which
        /// deserializes to null.
        /// </summary>
        [DataMember(IsRequired = true, Order = 2)]
        public int? ParentId { get; set; }

        [DataMember(IsRequired = true, Order = 3)]
        public bool HasBillingSystem { get; set; }

        [DataMember(IsRequired = true, Order = 4)]
        public int BrandId { get; set; }

        [DataMember(IsRequired = true, Order = 5)]
        public string Timezone { get; set; }

        [DataMember(IsRequired = true, Order = 6)]
        public string DefaultLanguage { get; set; }

        [DataMember(IsRequired = true, Order = 7)]
        public bool IsBlocked { get; set; }

        /// <summary>
        /// Not required, so a payload without this element still deserializes and leaves the flag
        /// false. The same holds for HasSubResellers.
        /// </summary>
        [DataMember(IsRequired = false, Order = 8)]
        public bool HasSuperUsers { get; set; }

        [DataMember(IsRequired = false, Order = 9)]
        public bool HasSubResellers { get; set; }
    }
}
