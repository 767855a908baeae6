using System;
using System.Collections.Generic;

namespace Pelridor.Client.Common.LogDB
{
    /// <summary>
    /// One log record with its details, capped in count by addDetaile.
    /// </summary>
    [Serializable]
    public class LogEntry
    {
        private int id;
        private DateTime creationDate;
        private string creationDateText;
        private LogEntryType entryType;
        private string userInfo;
        private string title;
        private string message;
        private string errorCode;
        private Version version;
        /// <summary>
        /// The cap applies only through addDetaile; setting Detailes directly can hold any number.
        /// </summary>
        private int maxLogSize = 200;
        private List<LogDetailesEntry> detailes = new List<LogDetailesEntry>();

        /// <summary>
        /// Guards only addDetaile; the property setters take no lock.
        /// </summary>
        private object lockObject = new object();

        /// <summary>
        /// Initializes a new instance of the <see cref="LogEntry"/> class.
        /// </summary>
        public LogEntry() { }

        /// <summary>
        /// Builds an entry from a stored row; a version text that is not a valid version makes the
        /// Version constructor throw.
        /// </summary>
        internal LogEntry(int id, long creationDate, int entryType, string userInfo, string title, string message, string errorCode, string version)
        {
            this.id = id;
            this.creationDate = new DateTime(creationDate);
            this.creationDateText = string.Empty;
            this.entryType = (LogEntryType)entryType;
            this.userInfo = userInfo;
            this.title = title;
            this.message = message;
            this.errorCode = errorCode;
            this.version = new Version(version);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LogEntry"/> class.
        /// </summary>
        /// <param name="creationDate">The creation date.</param>
        /// <param name="userInfo">The user info.</param>
        /// <param name="message">The message.</param>
        /// <param name="entryType">Type of the log.</param>
        public LogEntry(DateTime creationDate, LogEntryType entryType, string userInfo, string title, string message, string errorCode, Version version)
        {
            // -1 marks an entry not yet stored; the database gives the real id on insert.
            this.id = -1;
            this.creationDate = creationDate;
            this.creationDateText = creationDate.ToString();
            this.entryType = entryType;
            this.userInfo = userInfo;
            this.title = title;
            this.message = message;
            this.errorCode = errorCode;
            this.version = version;
        }

        #region Properties

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Gets or sets the creation date.
        /// </summary>
        /// <value>The creation date.</value>
        public DateTime CreationDate
        {
            get { return creationDate; }
            set { creationDate = value; }
        }

        public string CreationDateText
        {
            get { return creationDateText; }
            set { creationDateText = value; }
        }

        /// <summary>
        /// Gets or sets the type of the entry.
        /// </summary>
        /// <value>The type of the entry.</value>
        public LogEntryType EntryType
        {
            get { return entryType; }
            set { entryType = value; }
        }

        /// <summary>
        /// Gets or sets the user info.
        /// </summary>
        /// <value>The user info.</value>
        public string UserInfo
        {
            get { return userInfo; }
            set { userInfo = value; }
        }

        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        /// <summary>
        /// Gets or sets the message.
        /// </summary>
        /// <value>The message.</value>
        public string Message
        {
            get { return message; }
            set { message = value; }
        }

        public string ErrorCode
        {
            get { return errorCode; }
            set { errorCode = value; }
        }

        public Version Version
        {
            get { return version; }
            set { version = value; }
        }

        public List<LogDetailesEntry> Detailes
        {
            get { return detailes; }
            set { detailes = value; }
        }

        #endregion

        /// <param name="logD"></param>
        public void addDetaile(LogDetailesEntry logD)
        {
            // Several threads may add details to one entry at once.
            lock (lockObject)
            {
                // Detailes can be set to null through its setter, so the list is made again here.
                if (detailes == null)
                {
                    detailes = new List<LogDetailesEntry>();
                }

                // Details beyond the 200th are dropped without notice.
                if (detailes.Count < maxLogSize)
                    detailes.Add(logD);
            }
        }

    }

    
}
