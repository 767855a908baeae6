/*
 * Carries one row of host information: account and host ids, storage figures, limits, the last
 * backup and last action log rows, activity flags and client details. Every member is marked
 * required, so deserialization rejects a payload that lacks any of them. The Order values fix the
 * element sequence on the wire from 0 to 27.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class HostInfoExt
    {
        [DataMember(IsRequired = true, Order = 0)]
        public int IdAccount { get; set; }
        [DataMember(IsRequired = true, Order = 1)]
        public int IdHost { get; set; }
        [DataMember(IsRequired = true, Order = 2)]
        public string Account { get; set; }
        [DataMember(IsRequired = true, Order = 3)]
        public int AccountStatusId { get; set; }
        [DataMember(IsRequired = true, Order = 4)]
        public string Host { get; set; }
        /// <summary>
        /// A nullable member marked required must still appear in the payload but may carry a nil
        /// value. Settingsadminchange and LastActivity follow the same rule.
        /// </summary>
        [DataMember(IsRequired = true, Order = 5)]
        public Nullable<DateTime> Settingsuserchange { get; set; }
        [DataMember(IsRequired = true, Order = 6)]
        public Nullable<DateTime> Settingsadminchange { get; set; }
        /// <summary>
        /// Capacity and Usedspace are longs, so values past the int range fit. HostUseSpace below
        /// is also a long.
        /// </summary>
        [DataMember(IsRequired = true, Order = 7)]
        public long Capacity { get; set; }
        [DataMember(IsRequired = true, Order = 8)]
        public long Usedspace { get; set; }
        [DataMember(IsRequired = true, Order = 9)]
        public int Hostslimit { get; set; }
        [DataMember(IsRequired = true, Order = 10)]
        public int Versionslimit { get; set; }
        /// <summary>
        /// A required list only demands that the element be present; it may still arrive empty or
        /// nil, so readers need to handle both.
        /// </summary>
        [DataMember(IsRequired = true, Order = 11)]
        public List<UsersLogsRow> LastBackupsEnd { get; set; }
        [DataMember(IsRequired = true, Order = 12)]
        public UsersLogsRow LastAction { get; set; }
        [DataMember(IsRequired = true, Order = 13)]
        public long HostUseSpace { get; set; }
        [DataMember(IsRequired = true, Order = 14)]
        public int HostVersionCount { get; set; }
        [DataMember(IsRequired = true, Order = 15)]
        public int HostFileCount { get; set; }
        [DataMember(IsRequired = true, Order = 16)]
        public string Setting { get; set; }
        [DataMember(IsRequired = true, Order = 17)]
        public Nullable<DateTime> LastActivity { get; set; }
        [DataMember(IsRequired = true, Order = 18)]
        public bool IsHostActive { get; set; }
        [DataMember(IsRequired = true, Order = 19)]
        public bool HostExecutesBackup { get; set; }
        [DataMember(IsRequired = true, Order = 20)]
        public int VersionId { get; set; }
        [DataMember(IsRequired = true, Order = 21)]
        public bool RemoteManagement { get; set; }
        [DataMember(IsRequired = true, Order = 22)]
        public bool IsSynchronized { get; set; }
        [DataMember(IsRequired = true, Order = 23)]
        public string OSName { get; set; }
        [DataMember(IsRequired = true, Order = 24)]
        public string ClientVersion { get; set; }
        [DataMember(IsRequired = true, Order = 25)]
        public string ClientIP { get; set; }
        /// <summary>
        /// ResellerId and ProductId close the contract. A new member needs an Order above 27 to
        /// keep the existing sequence unchanged.
        /// </summary>
        [DataMember(IsRequired = true, Order = 26)]
        public int ResellerId { get; set; }
        [DataMember(IsRequired = true, Order = 27)]
        public int ProductId { get; set; }
    }
}
