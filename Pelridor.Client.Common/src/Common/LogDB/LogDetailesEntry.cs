using System;

namespace Pelridor.Client.Common.LogDB
{
    /// <summary>
    /// One detail line of a log entry, such as a single file's result.
    /// </summary>
    [Serializable]
    public class LogDetailesEntry
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LogDetailesEntry"/> class.
        /// </summary>
        public LogDetailesEntry()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LogDetailesEntry"/> class.
        /// </summary>
        /// <param name="path">The path.</param>
        /// <param name="errorCode">The error code.</param>
        /// <param name="error">The error.</param>
        /// <param name="message">The message.</param>
        /// <param name="logType">Type of the log.</param>
        internal LogDetailesEntry(int id, long creationDate, string path, string errorCode, string error, string message, int logType)
        {
            Id = id;
            // Rows keep the date as ticks, so a stored 637000000000000000 comes back as the same
            // DateTime with no time zone kind.
            CreationDate = new DateTime(creationDate);
            // Rows read back carry no date text; only entries built in code fill it.
            CreationDateText = string.Empty;
            Path = path;
            ErrorCode = errorCode;
            Error = error;
            Message = message;
            LogType = (LogEntryType)logType;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LogDetailesEntry"/> class.
        /// </summary>
        /// <param name="path">The path.</param>
        /// <param name="errorCode">The error code.</param>
        /// <param name="error">The error.</param>
        /// <param name="message">The message.</param>
        /// <param name="logType">Type of the log.</param>
        public LogDetailesEntry(DateTime creationDate, string path, string errorCode, string error, string message, LogEntryType logType)
        {
            CreationDate = creationDate;
            // The text follows the current culture's date format, so it can differ between
            // machines.
            CreationDateText = creationDate.ToString();
            Path = path;
            ErrorCode = errorCode;
            Error = error;
            Message = message;
            LogType = logType;
        }

        #region Properties

        public int Id { get; set; }

        /// <summary>
        /// Never set by either constructor; rows read back leave it at 0.
        /// </summary>
        public int LogId { get; set; }

        /// <summary>
        /// Gets or sets the creation date.
        /// </summary>
        /// <value>The creation date.</value>
        public DateTime CreationDate { get; set; }

        public string CreationDateText { get; set; }

        /// <summary>
        /// Gets or sets the path.
        /// </summary>
        /// <value>The path.</value>
        public string Path { get; set; }

        /// <summary>
        /// Gets or sets the error code.
        /// </summary>
        /// <value>The error code.</value>
        public string ErrorCode { get; set; }

        /// <summary>
        /// Gets or sets the error.
        /// </summary>
        /// <value>The error.</value>
        public string Error { get; set; }

        /// <summary>
        /// Gets or sets the message.
        /// </summary>
        /// <value>The message.</value>
        public string Message { get; set; }

        public LogEntryType LogType { get; set; }

        #endregion
    }
}
