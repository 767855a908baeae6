/*
 * Describes one account together with the product it belongs to, as a flat data contract of
 * nineteen members serialized in Order 0 to 18. Capacities and used space are Int64, while counts,
 * ids, statuses and the version are int. Every member except ProductValidTo must be present when
 * the contract is deserialized.
 */
using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class Licence
    {
        public Licence() { }

        [DataMember(IsRequired = true, Order = 0)]
        public int AccountId { get; set; }

        [DataMember(IsRequired = true, Order = 1)]
        public string AccountName { get; set; }

        /// <summary>
        /// Int64 allows capacity and used-space values beyond int range. Account and product
        /// figures are separate fields, and nothing in this class relates used space to capacity.
        /// </summary>
        [DataMember(IsRequired = true, Order = 2)]
        public Int64 AccountCapacity { get; set; }

        [DataMember(IsRequired = true, Order = 3)]
        public Int64 AccountUsedSpace { get; set; }

        [DataMember(IsRequired = true, Order = 4)]
        public string AccountParentName { get; set; }

        [DataMember(IsRequired = true, Order = 5)]
        public int AccountProductId { get; set; }

        [DataMember(IsRequired = true, Order = 6)]
        public bool AccountIsSuperUser { get; set; }

        [DataMember(IsRequired = true, Order = 7)]
        public int AccountStatusId { get; set; }

        [DataMember(IsRequired = true, Order = 8)]
        public int ProductType { get; set; }

        [DataMember(IsRequired = true, Order = 9)]
        public int ProductStatus { get; set; }

        [DataMember(IsRequired = true, Order = 10)]
        public Int64 ProductCapacity { get; set; }

        [DataMember(IsRequired = true, Order = 11)]
        public Int64 ProductUsedSpaceByAllAccounts { get; set; }

        [DataMember(IsRequired = true, Order = 12)]
        public int UsedHosts { get; set; }

        [DataMember(IsRequired = true, Order = 13)]
        public int ProductHosts { get; set; }

        [DataMember(IsRequired = true, Order = 14)]
        public int UsedAccounts { get; set; }

        [DataMember(IsRequired = true, Order = 15)]
        public int ProductAccounts { get; set; }

        /// <summary>
        /// This is the only optional member. When it is absent, DataContractSerializer leaves it at
        /// default(DateTime), which is DateTime.MinValue, instead of failing. A reader therefore
        /// cannot tell a missing value from that minimum.
        /// </summary>
        [DataMember(IsRequired = false, Order = 16)]
        public DateTime ProductValidTo { get; set; }

        [DataMember(IsRequired = true, Order = 17)]
        public int ProductVersion { get; set; }

        [DataMember(IsRequired = true, Order = 18)]
        public string ProductName { get; set; }
    }
}
