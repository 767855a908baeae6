/*
 * Serializable record of one processed file: its path, when it was created, when it was
 * synchronized, and which operation was applied. The first constructor takes no id and stores -1
 * in its place, and the second takes an explicit id. All fields stay writable through their
 * properties afterwards.
 */
using System;
using System.Xml.Serialization;

namespace Pelridor.Client.Common.Entities
{
    [Serializable]
    public class HistoryItem
    {
        private int id;
        private string file;
        private DateTime creationDate;
        private DateTime synchronizationDate;
        private QueueItemOperationType operationType;

        /// <summary>
        /// Stores -1 as the id because no id is supplied, so an item built this way can be told
        /// apart from one built with a real id.
        /// </summary>
        public HistoryItem(string file, DateTime creationDate,
            DateTime synchronizationDate, QueueItemOperationType operationType)
        {
            this.id = -1;
            this.file = file;
            this.creationDate = creationDate;
            this.synchronizationDate = synchronizationDate;
            this.operationType = operationType;
        }

        /// <summary>
        /// Same as the other constructor except that the id comes from the caller instead of being
        /// set to -1.
        /// </summary>
        public HistoryItem(int id, string file, DateTime creationDate,
            DateTime synchronizationDate, QueueItemOperationType operationType)
        {
            this.id = id;
            this.file = file;
            this.creationDate = creationDate;
            this.synchronizationDate = synchronizationDate;
            this.operationType = operationType;
        }

        /// <summary>
        /// The setter lets an id replace the -1 placeholder after construction.
        /// </summary>
        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public string File
        {
            get { return file; }
            set { file = value; }
        }

        public DateTime CreationDate
        {
            get { return creationDate; }
            set { creationDate = value; }
        }

        public DateTime SynchronizationDate
        {
            get { return synchronizationDate; }
            set { synchronizationDate = value; }
        }

        public QueueItemOperationType OperationType
        {
            get { return operationType; }
            set { operationType = value; }
        }
    }
    
}
