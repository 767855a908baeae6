/*
 * Defines the records kept in a user log, each of which renders itself as JSON text through the
 * shared serializer. Every concrete entry passes its own type to JsonSerializer.SerializeAsText,
 * so a description holds exactly the data-contract members of that type. SummaryLogEntry carries
 * an array of SummaryLogDetails, so one summary's description includes its per-path details
 * inline. The DataMember Order values fix the member order of each contract.
 */
using Pelridor.Common.Serialization;
using System.Runtime.Serialization;

namespace Pelridor.Client.Net.Repository.UserLog
{
    [DataContract]
    public abstract class UserLogEntry
    {
        public UserLogEntry() { }

        /// <summary>
        /// Each subclass returns its JSON serialization as the description, not a human-written
        /// sentence.
        /// </summary>
        public abstract string GetDescription();
    }

    [DataContract]
    public class SettingsLogEntry : UserLogEntry
    {
        public SettingsLogEntry() { }

        [DataMember(Order = 0)]
        public string Name { get; set; }

        [DataMember(Order = 1)]
        public string Type { get; set; }

        [DataMember(Order = 2)]
        public string Host { get; set; }

        #region Methods

        public override string GetDescription()
        {
            // The type is named explicitly, so the output follows the SettingsLogEntry contract
            // even when a derived instance is passed.
            return JsonSerializer.SerializeAsText(this, typeof(SettingsLogEntry));
        }

        #endregion //Methods
    }

    [DataContract]
    public class SummaryLogDetails : UserLogEntry
    {
        public SummaryLogDetails() { }

        [DataMember(Order = 0)]
        public string Path { get; set; }

        [DataMember(Order = 1)]
        public string ErrorCode { get; set; }

        [DataMember(Order = 2)]
        public string Error { get; set; }

        [DataMember(Order = 3)]
        public string Message { get; set; }

        /// <summary>
        /// Stored as a plain int, so the meaning of each value is set by whoever writes the entry.
        /// </summary>
        [DataMember(Order = 4)]
        public int LogType { get; set; }

        #region Methods

        public override string GetDescription()
        {
            return JsonSerializer.SerializeAsText(this, typeof(SummaryLogDetails));
        }

        #endregion //Methods
    }

    [DataContract]
    public class SummaryLogEntry : UserLogEntry
    {
        public SummaryLogEntry() { }

        [DataMember(Order = 0)]
        public string Project { get; set; }

        [DataMember(Order = 1)]
        public int PlannedSendFilesCount { get; set; }

        [DataMember(Order = 2)]
        public int FileToSend { get; set; }

        [DataMember(Order = 3)]
        public long DataToSend { get; set; }

        [DataMember(Order = 4)]
        public int SendFile { get; set; }

        [DataMember(Order = 5)]
        public long SendData { get; set; }

        [DataMember(Order = 6)]
        public int ErrorCount { get; set; }

        [DataMember(Order = 7)]
        public int WarningCount { get; set; }

        /// <summary>
        /// The details are serialized inside the summary's JSON, one object per array element.
        /// </summary>
        [DataMember(Order = 8)]
        public SummaryLogDetails[] Details { get; set; }

        [DataMember(Order = 9)]
        public string Host { get; set; }

        /// <summary>
        /// IsRequired = false lets data that lacks Type still deserialize, with the property left
        /// null.
        /// </summary>
        [DataMember(Order = 10, IsRequired = false)]
        public string Type { get; set; }
        #region Methods

        public override string GetDescription()
        {
            return JsonSerializer.SerializeAsText(this, typeof(SummaryLogEntry));
        }

        #endregion //Methods
    }
}
