/*
 * Holds an account and its product's licence settings as one flat serializable record: members
 * prefixed Account describe the account, members prefixed Product describe its product. Every
 * member is required, in orders 0 to 24, so input missing any element fails to deserialize, even a
 * count or flag whose 0 or false would otherwise be a valid value. ResponseChangeUserCapacity
 * returns this record as its Value.
 */
using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class LicenceAPI
    {
        public LicenceAPI()
        { }

        [DataMember(IsRequired = true, Order = 0)]
        public String TypeOfResponse { get; set; }

        [DataMember(IsRequired = true, Order = 1)]
        public int AccountId { get; set; }

        [DataMember(IsRequired = true, Order = 2)]
        public String AccountName { get; set; }

        [DataMember(IsRequired = true, Order = 3)]
        public String AccountEmail { get; set; }

        /// <summary>
        /// Int64 lets capacity go past the int limit of 2,147,483,647; a value such as
        /// 5,000,000,000 fits here but would overflow an int.
        /// </summary>
        [DataMember(IsRequired = true, Order = 4)]
        public Int64 AccountCapacity { get; set; }

        [DataMember(IsRequired = true, Order = 5)]
        public Int64 AccountUsedSpace { get; set; }

        [DataMember(IsRequired = true, Order = 6)]
        public int AccountHosts { get; set; }

        [DataMember(IsRequired = true, Order = 7)]
        public bool AccountIsSuperUser { get; set; }

        [DataMember(IsRequired = true, Order = 8)]
        public int AccountResellerId { get; set; }

        [DataMember(IsRequired = true, Order = 9)]
        public int AccountProductId { get; set; }

        [DataMember(IsRequired = true, Order = 10)]
        public String AccountDefaultLanguage { get; set; }

        [DataMember(IsRequired = true, Order = 11)]
        public String AccountTimeZone { get; set; }

        [DataMember(IsRequired = true, Order = 12)]
        public bool AccountIsBlocked { get; set; }

        [DataMember(IsRequired = true, Order = 13)]
        public bool AccountBriefcase { get; set; }

        [DataMember(IsRequired = true, Order = 14)]
        public String AccountActivationHash { get; set; }

        /// <summary>
        /// ProductId is a separate member from AccountProductId at Order 9, and nothing in this
        /// class keeps the two equal.
        /// </summary>
        [DataMember(IsRequired = true, Order = 15)]
        public int ProductId { get; set; }

        [DataMember(IsRequired = true, Order = 16)]
        public String ProductName { get; set; }

        [DataMember(IsRequired = true, Order = 17)]
        public Int64 ProductCapacity { get; set; }

        [DataMember(IsRequired = true, Order = 18)]
        public int ProductHosts { get; set; }

        [DataMember(IsRequired = true, Order = 19)]
        public int ProductAccounts { get; set; }

        [DataMember(IsRequired = true, Order = 20)]
        public bool ProductHasBriefcase { get; set; }

        [DataMember(IsRequired = true, Order = 21)]
        public int ProductVersion { get; set; }

        [DataMember(IsRequired = true, Order = 22)]
        public int ProductType { get; set; }

        /// <summary>
        /// Both validity bounds are plain strings, not DateTime, so no date format is checked when
        /// this record is read.
        /// </summary>
        [DataMember(IsRequired = true, Order = 23)]
        public String ProductValidForm { get; set; }

        [DataMember(IsRequired = true, Order = 24)]
        public String ProductValidTo { get; set; }
    }
}
