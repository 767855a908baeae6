/*
 * Holds one log row: ids, the action, account and host names, a creation time, the project name
 * and type, counters for warnings, errors and sent data, and optional details and a description.
 * Members at Order 0 to 7 and 18 to 21 are optional, while 8 to 17 are required, so a payload
 * without the project and transfer fields fails to deserialize.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class UsersLogsRow
    {
        [DataMember(IsRequired = false, Order = 0)]
        public int Id { get; set; }
        [DataMember(IsRequired = false, Order = 1)]
        public int AccountId { get; set; }
        [DataMember(IsRequired = false, Order = 2)]
        public int HostId { get; set; }
        [DataMember(IsRequired = false, Order = 3)]
        public int Actionid { get; set; }
        [DataMember(IsRequired = false, Order = 4)]
        public string Action { get; set; }
        [DataMember(IsRequired = false, Order = 5)]
        public string Account { get; set; }
        [DataMember(IsRequired = false, Order = 6)]
        public string Host { get; set; }
        /// <summary>
        /// Createdat is a plain DateTime, so when it is absent it keeps default(DateTime) rather
        /// than null.
        /// </summary>
        [DataMember(IsRequired = false, Order = 7)]
        public DateTime Createdat { get; set; }
        [DataMember(IsRequired = true, Order = 8)]
        public string ProjectName { get; set; }
        [DataMember(IsRequired = true, Order = 9)]
        public string ProjectType { get; set; }
        [DataMember(IsRequired = true, Order = 10)]
        public int LogType { get; set; }
        [DataMember(IsRequired = true, Order = 11)]
        public int WarningCount { get; set; }
        [DataMember(IsRequired = true, Order = 12)]
        public int ErrorCount {get; set;}
        /// <summary>
        /// SendData and DataToSend are longs, while SendFile, FileToSend and PlannedSendFilesCount
        /// are ints.
        /// </summary>
        [DataMember(IsRequired = true, Order = 13)]
        public long SendData { get; set; }
        [DataMember(IsRequired = true, Order = 14)]
        public int SendFile { get; set; }
        [DataMember(IsRequired = true, Order = 15)]
        public long DataToSend { get; set; }
        [DataMember(IsRequired = true, Order = 16)]
        public int FileToSend { get; set; }
        [DataMember(IsRequired = true, Order = 17)]
        public int PlannedSendFilesCount { get; set; }
        /// <summary>
        /// Details is optional, so an absent element leaves the list null; readers must handle null
        /// as well as an empty list.
        /// </summary>
        [DataMember(IsRequired = false, Order = 18)]
        public List<LogDetails> Details { get; set; }
        [DataMember(IsRequired = false, Order = 19)]
        public string UsersLogsDescription { get; set; }
        /// <summary>
        /// ActionLevelId is the only nullable member here, so an absent element and a nil element
        /// both give null.
        /// </summary>
        [DataMember(IsRequired = false, Order = 20)]
        public int? ActionLevelId { get; set; }
        [DataMember(IsRequired = false, Order = 21)]
        public int AccountStatusId { get; set; }
    }
}
