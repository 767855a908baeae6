/*
 * Holds one queue row as the database stores it, with the creation date as DateTime ticks and the
 * operation type and status as integers. It is built from raw column values or from a QueueItem,
 * and GetAsQueueItem converts it back.
 */
using System;
using ClientCommon = Pelridor.Client.Common.Entities;

namespace Pelridor.Client.ClientService.BriefcaseDB
{
    internal class QueueItemEntity
    {
        #region Fields

        private int id;
        private string file;
        private long creationDate;
        private int operationType;
        private int status;

        #endregion

        #region Constructor

        private QueueItemEntity()
        { }

        public QueueItemEntity(int id, string file, long creationDate, int operationType, int status)
        {
            this.id = id;
            this.file = file;
            this.creationDate = creationDate;
            this.operationType = operationType;
            this.status = status;
        }

        public QueueItemEntity(ClientCommon.QueueItem queueItem)
        {
            id = queueItem.Id;
            file = queueItem.File;
            // Only the tick count is stored, so the DateTime's Kind is lost and reads back as
            // Unspecified.
            creationDate = queueItem.CreationDate.Ticks;
            operationType = Convert.ToInt32(queueItem.OperationType);
            // Status and operation type are stored as their enum integer values; an integer with
            // no matching name still casts back without error.
            status = Convert.ToInt32(queueItem.Status);
        }

        #endregion

        #region Properties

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

        public long CreationDate
        {
            get { return creationDate; }
            set { creationDate = value; }
        }

        public int OperationType
        {
            get { return operationType; }
            set { operationType = value; }
        }

        public int Status
        {
            get { return status; }
            set { status = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Reverses the constructor that takes a QueueItem: the ticks become a DateTime, and the
        /// two integers are cast back to their enum types.
        /// </summary>
        public ClientCommon.QueueItem GetAsQueueItem()
        {
            return new ClientCommon.QueueItem(
                id,
                file,
                new DateTime(creationDate),
                (ClientCommon.QueueItemOperationType)operationType,
                (ClientCommon.QueueItemStatus)status);
        }
        #endregion
    }
}
