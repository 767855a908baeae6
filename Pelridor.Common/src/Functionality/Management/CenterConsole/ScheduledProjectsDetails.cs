/*
 * Describes one scheduled project row, returned in lists by ResponseGetScheduledProjectsDetails:
 * its id, account and host, project name, run times, status, mail flag, version limit, warning and
 * error counts and send totals. Every member is required in orders 0 to 17, but the nullable ones
 * may carry null, which is how an unset date, log id or limit is sent.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality.Management;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ScheduledProjectsDetails
    {
        public ScheduledProjectsDetails()
        {
        }

        [DataMember(IsRequired = true, Order = 0)]
        public int IdScheduledProjects { get; set; }

        /// <summary>
        /// A required element that may still hold null; readers must handle null before using this
        /// or the other two dates.
        /// </summary>
        [DataMember(IsRequired = true, Order = 1)]
        public DateTime? ModificationDateUTC { get; set; }

        [DataMember(IsRequired = true, Order = 2)]
        public int AccountId { get; set; }

        [DataMember(IsRequired = true, Order = 3)]
        public int HostId { get; set; }

        [DataMember(IsRequired = true, Order = 4)]
        public String ProjectName { get; set; }

        [DataMember(IsRequired = true, Order = 5)]
        public DateTime? NextPlanRun { get; set; }

        [DataMember(IsRequired = true, Order = 6)]
        public DateTime? LastRun { get; set; }

        [DataMember(IsRequired = true, Order = 7)]
        public int StatusId { get; set; }

        [DataMember(IsRequired = true, Order = 8)]
        public int? LastUsersLogId { get; set; }

        [DataMember(IsRequired = true, Order = 9)]
        public bool SendMail { get; set; }

        /// <summary>
        /// Null here means no value was stored, so it is never confused with a limit of 0.
        /// </summary>
        [DataMember(IsRequired = true, Order = 10)]
        public int? VersionLimit { get; set; }

        [DataMember(IsRequired = true, Order = 11)]
        public int WarningCount { get; set; }

        [DataMember(IsRequired = true, Order = 12)]
        public int ErrorCount { get; set; }

        /// <summary>
        /// Data totals are Int64 and file counts int, so only the data totals can exceed
        /// 2,147,483,647.
        /// </summary>
        [DataMember(IsRequired = true, Order = 13)]
        public Int64 SendData { get; set; }

        [DataMember(IsRequired = true, Order = 14)]
        public int SendFile { get; set; }

        [DataMember(IsRequired = true, Order = 15)]
        public Int64 DataToSend { get; set; }

        [DataMember(IsRequired = true, Order = 16)]
        public int FileToSend { get; set; }

        [DataMember(IsRequired = true, Order = 17)]
        public int PlannedSendFilesCount { get; set; }
    }
}
