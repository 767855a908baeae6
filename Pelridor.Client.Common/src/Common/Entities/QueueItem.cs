/*
 * Serializable queue entry: a file, its creation date, the operation to perform and its current
 * status. Its layout matches HistoryItem except that it carries a status instead of a
 * synchronization date. The constructor without an id stores -1 in its place.
 */
using System;
using System.Xml.Serialization;

namespace Pelridor.Client.Common.Entities
{
    [Serializable]
    public class QueueItem
    {
        private int id;
        private string file;
        private DateTime creationDate;
        private QueueItemOperationType operationType;
        private QueueItemStatus status;

        /// <summary>
        /// Stores -1 as the id because none is supplied, separating new entries from ones built
        /// with a known id.
        /// </summary>
        public QueueItem(string file, DateTime creationDate,
            QueueItemOperationType operationType, QueueItemStatus status)
        {
            this.id = -1;
            this.file = file;
            this.creationDate = creationDate;
            this.operationType = operationType;
            this.status = status;
        }

        /// <summary>
        /// Same as the other constructor but takes the id from the caller.
        /// </summary>
        public QueueItem(int id, string file, DateTime creationDate,
            QueueItemOperationType operationType, QueueItemStatus status)
        {
            this.id = id;
            this.file = file;
            this.creationDate = creationDate;
            this.operationType = operationType;
            this.status = status;
        }

        /// <summary>
        /// Writable, so a real id can replace the -1 placeholder after construction.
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

        public QueueItemOperationType OperationType
        {
            get { return operationType; }
            set { operationType = value; }
        }

        /// <summary>
        /// Writable, so an entry's status can change while the other fields stay as they were.
        /// </summary>
        public QueueItemStatus Status
        {
            get { return status; }
            set { status = value; }
        }
          
    }
}
