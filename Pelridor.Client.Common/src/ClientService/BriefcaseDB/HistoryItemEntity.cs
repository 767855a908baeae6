/*
 * Holds one history row in the form the database stores it, with dates as DateTime ticks and the
 * operation type as an integer. One constructor takes raw column values from HistoryItemDAO,
 * another converts a HistoryItem for insertion, and GetAsHistoryItem converts back.
 */
using System;
using ClientCommon = Pelridor.Client.Common.Entities;

namespace Pelridor.Client.ClientService.BriefcaseDB
{
    internal class HistoryItemEntity
    {
        #region Fields

        private int id;
        private string file;
        private long creationDate;
        private long synchronizationDate;
        private int operationType;

        #endregion

        #region Constructor

        private HistoryItemEntity()
        { }

        public HistoryItemEntity(int id, string file, long creationDate, long synchronizationDate, int operationType)
        {
            this.id = id;
            this.file = file;
            this.creationDate = creationDate;
            this.synchronizationDate = synchronizationDate;
            this.operationType = operationType;
        }

        public HistoryItemEntity(ClientCommon.HistoryItem historyItem)
        {
            id = historyItem.Id;
            file = historyItem.File;
            // Only Ticks is kept, so a DateTime's Kind is not stored and comes back as
            // Unspecified.
            creationDate = historyItem.CreationDate.Ticks;
            synchronizationDate = historyItem.SynchronizationDate.Ticks;
            // The operation type is stored as its integer value, and GetAsHistoryItem casts it
            // back to QueueItemOperationType.
            operationType = Convert.ToInt32(historyItem.OperationType);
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

        public long SynchronizationDate
        {
            get { return synchronizationDate; }
            set { synchronizationDate = value; }
        }

        public int OperationType
        {
            get { return operationType; }
            set { operationType = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Builds the DateTime values directly from the stored ticks; a stored 0 becomes
        /// DateTime.MinValue.
        /// </summary>
        public ClientCommon.HistoryItem GetAsHistoryItem()
        {
            return new ClientCommon.HistoryItem(
                id,
                file,
                new DateTime(creationDate),
                new DateTime(synchronizationDate),
                (ClientCommon.QueueItemOperationType)operationType);
        }
        #endregion
    }
}
