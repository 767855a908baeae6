/*
 * Reads and writes history rows in the briefcase SQLite store by building SQL text from formats in
 * DatabaseResources. Insert fills the insert format with the entity's fields. Select fills the
 * select format with a limit and hands the text to select, which maps the rows back to entities.
 */
using System.Collections.Generic;
using System.Data.Common;
using Pelridor.Common.SQLite;
using Pelridor.Common.Utils;
using Pelridor.Client.ClientService.Properties;

namespace Pelridor.Client.ClientService.BriefcaseDB
{
    internal class HistoryItemDAO
    {
        #region Fields

        /// <summary>
        /// The store handed over by BriefcaseDatabase, which builds a new DAO each time the store
        /// is reopened.
        /// </summary>
        private SQLiteDatabase database;

        #endregion

        #region Constructor

        private HistoryItemDAO()
        { }

        public HistoryItemDAO(SQLiteDatabase database)
        {
            this.database = database;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Finds each column's position by name once, so the query's column order does not matter;
        /// an empty result gives an empty array.
        /// </summary>
        private HistoryItemEntity[] select(string commandText)
        {
            List<HistoryItemEntity> historyItems = new List<HistoryItemEntity>();
            using (DbDataReader dataReader = database.ExecuteReader(commandText))
            {
                if (dataReader.HasRows)
                {
                    List<string> names = new List<string>();
                    for (int i = 0; i < dataReader.FieldCount; i++)
                        names.Add(dataReader.GetName(i));

                    int idIndex = names.IndexOf("Id");
                    int fileIndex = names.IndexOf("File");
                    int creationDateIndex = names.IndexOf("CreationDate");
                    int synchronizationDateIndex = names.IndexOf("SynchronizationDate");
                    int operationTypeIndex = names.IndexOf("OperationType");

                    while (dataReader.Read())
                    {
                        // Dates are read as 64-bit integers, the tick counts that
                        // HistoryItemEntity stores.
                        int id = dataReader.GetInt32(idIndex);
                        string file = dataReader.GetString(fileIndex);
                        long creationDate = dataReader.GetInt64(creationDateIndex);
                        long synchronizationDate = dataReader.GetInt64(synchronizationDateIndex);
                        int operationType = dataReader.GetInt32(operationTypeIndex);

                        historyItems.Add(new HistoryItemEntity(id, file, creationDate, synchronizationDate, operationType));
                    }
                }
            }

            return historyItems.ToArray();
        }

        public int Insert(HistoryItemEntity historyItemEntity)
        {
            // Only the file name goes through SQLQueryValue.CorrectSyntax; the dates and the
            // operation type are numbers and are formatted as they are.
            string commandText = string.Format(DatabaseResources.InsertBriefcaseHistoryFormat,
                SQLQueryValue.CorrectSyntax(historyItemEntity.File),
                historyItemEntity.CreationDate,
                historyItemEntity.SynchronizationDate,
                historyItemEntity.OperationType);

            return database.ExecuteNonQuery(commandText);
        }

        public HistoryItemEntity[] Select(int limit)
        {
            string commandText = string.Format(DatabaseResources.SelectBriefcaseHistoryFormat,
                limit);

            return select(commandText);
        }

        #endregion
    }
}
