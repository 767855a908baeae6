/*
 * Reads and writes the queue table over an SQLiteDatabase connection handed in at construction,
 * and BriefcaseDatabase builds a new instance each time it opens the file. Each method fills a
 * resource format string and sends it through ExecuteReader or ExecuteNonQuery. Path text is
 * escaped with SQLQueryValue.CorrectSyntax, while numbers and enum values are formatted in
 * directly. All reads share select, and the array insert splits rows into batches limited by row
 * count and text length.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using Pelridor.Common.SQLite;
using Pelridor.Common.Utils;
using ClientCommon = Pelridor.Client.Common.Entities;
using Pelridor.Client.ClientService.Properties;

namespace Pelridor.Client.ClientService.BriefcaseDB
{
    /// <summary>
    /// Reads and writes rows in the queue table. Every select goes through select(), which maps
    /// columns by name.
    /// </summary>
    internal class QueueItemDAO
    {
        #region Fields

        /// <summary>
        /// The connection is shared with BriefcaseDatabase and the other DAO; nothing in this class
        /// closes it.
        /// </summary>
        private SQLiteDatabase database;

        #endregion

        #region Constructor

        /// <summary>
        /// Being private, this constructor leaves the public one as the only way to get an
        /// instance, so database is always assigned.
        /// </summary>
        private QueueItemDAO()
        { }

        public QueueItemDAO(SQLiteDatabase database)
        {
            this.database = database;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns an empty array, never null, when the query yields no rows. The reader is
        /// disposed by using, even if a getter throws partway through.
        /// </summary>
        private QueueItemEntity[] select(string commandText)
        {
            List<QueueItemEntity> queueItems = new List<QueueItemEntity>();
            using (DbDataReader dataReader = database.ExecuteReader(commandText))
            {
                if (dataReader.HasRows)
                {
                    List<string> names = new List<string>();
                    for (int i = 0; i < dataReader.FieldCount; i++)
                        names.Add(dataReader.GetName(i));

                    // IndexOf compares names with exact, case-sensitive matching, so a column
                    // aliased differently in the resource query gives -1.
                    int idIndex = names.IndexOf("Id");
                    int fileIndex = names.IndexOf("File");
                    int creationDateIndex = names.IndexOf("CreationDate");
                    int operationTypeIndex = names.IndexOf("OperationType");
                    // Status is read as an integer and only cast to the enum in GetAsQueueItem.
                    int statusIndex = names.IndexOf("Status");

                    while (dataReader.Read())
                    {
                        // Typed getters throw on NULL, so every mapped column must be non-null in
                        // every row read.
                        int id = dataReader.GetInt32(idIndex);
                        string file = dataReader.GetString(fileIndex);
                        long creationDate = dataReader.GetInt64(creationDateIndex);
                        int operationType = dataReader.GetInt32(operationTypeIndex);
                        int status = dataReader.GetInt32(statusIndex);

                        queueItems.Add(new QueueItemEntity(id, file, creationDate, operationType, status));
                    }
                }
            }

            return queueItems.ToArray();
        }

        public QueueItemEntity[] Select()
        {
            return select(DatabaseResources.SelectBriefcaseQueue);
        }

        public QueueItemEntity[] Select(int top)
        {
            // top is formatted straight into the SQL text with no range check.
            return select(string.Format(DatabaseResources.SelectBriefcaseQueueTop, top));
        }

        /// <summary>
        /// Returns null when no row matches, and the first row read when several do.
        /// </summary>
        public QueueItemEntity Select(string path)
        {
            QueueItemEntity item = null;

            // The path is escaped because it is free text spliced into the SQL string.
            string commandText = string.Format(DatabaseResources.SelectBriefcaseQueueByPathFormat, 
                SQLQueryValue.CorrectSyntax(path));
            QueueItemEntity[] items = select(commandText);

            if (items.Length > 0)
            {
                item = items[0];
            }

            return item;
        }

        public int Insert(QueueItemEntity queueItemEntity)
        {
            string commandText = string.Format(DatabaseResources.InsertBriefcaseQueueFormat,
                SQLQueryValue.CorrectSyntax(queueItemEntity.File),
                queueItemEntity.CreationDate,
                queueItemEntity.OperationType,
                queueItemEntity.Status);

            return database.ExecuteNonQuery(commandText);
        }

        /// <summary>
        /// Builds multi-row inserts: the first row uses the SELECT fragment, each later row a UNION
        /// fragment, then the lot is wrapped in the multiple-insert format. Returns the total
        /// affected rows; an empty array runs nothing and returns 0.
        /// </summary>
        public int Insert(QueueItemEntity[] queueItemEntitys)
        {
            int result = 0;

            if (queueItemEntitys.Length > 0)
            {
                int batchCount = 0;
                string batchQuery = string.Empty;

                int i = 0;
                while (i < queueItemEntitys.Length)
                {
                    QueueItemEntity queueItemEntity = queueItemEntitys[i];

                    string query;
                    // batchCount of 0 marks the start of a batch, so the first row after a flush
                    // again gets the SELECT fragment instead of a UNION fragment.
                    if (batchCount == 0)
                    {
                        query = string.Format(DatabaseResources.InsertBriefcaseMultipleSelectQueryFormat,
                            SQLQueryValue.CorrectSyntax(queueItemEntity.File),
                            queueItemEntity.CreationDate,
                            queueItemEntity.OperationType,
                            queueItemEntity.Status);
                    }
                    else
                    {
                        query = string.Format(DatabaseResources.InsertBriefcaseMultipleUnionQueryFormat,
                            SQLQueryValue.CorrectSyntax(queueItemEntity.File),
                            queueItemEntity.CreationDate,
                            queueItemEntity.OperationType,
                            queueItemEntity.Status);
                    }

                    // A batch holds at most 500 rows and stays under 768 KiB of text. For example,
                    // 1200 rows are sent as 500, 500 and 200.
                    const int MAX_SQL_COMPOUND = 500;
                    const int MAX_SQL_LENGTH = 768 * 1024;
                    // When the row does not fit, i is not advanced: the current batch is sent and
                    // the same row is rebuilt as the first fragment of the next batch. For
                    // example, row 501 fails the count test, rows 1 to 500 are sent, and row 501
                    // then opens batch two.
                    if (batchCount < MAX_SQL_COMPOUND && batchQuery.Length + query.Length < MAX_SQL_LENGTH)
                    {
                        batchCount++;
                        batchQuery += query;
                        i++;
                    }
                    else
                    {
                        // Each batch is one statement, and its count is added to the running
                        // total.
                        result += database.ExecuteNonQuery(
                            commandText: string.Format(DatabaseResources.InsertBriefcaseMultipleQueryFormat, batchQuery)
                        );
                        // Both batchCount and batchQuery are reset together, so the next pass
                        // restarts the fragment choice and the length check from zero.
                        batchCount = 0;
                        batchQuery = string.Empty;
                    }

                }

                // Sends the last partial batch.
                if (batchCount != 0)
                {
                    result += database.ExecuteNonQuery(
                        commandText: string.Format(DatabaseResources.InsertBriefcaseMultipleQueryFormat, batchQuery)
                    );
                }
            }

            return result;
        }

        public int Update(ClientCommon.QueueItemStatus status, int itemId)
        {
            // The enum is stored as its integer value, which matches select reading Status with
            // GetInt32.
            string commandText = string.Format(DatabaseResources.UpdateBriefcaseQueueFileStatusFormat,
                Convert.ToInt32(status), itemId);

            return database.ExecuteNonQuery(commandText);
        }

        public int Update(ClientCommon.QueueItemStatus status)
        {
            // Without an id, the resource statement applies the status to whatever rows it
            // matches, which BriefcaseDatabase uses to reset the whole queue.
            string commandText = string.Format(DatabaseResources.UpdateBriefcaseQueueFilesStatusFormat,
                Convert.ToInt32(status));

            return database.ExecuteNonQuery(commandText);
        }

        public int Delete(int itemId)
        {
            string commandText = string.Format(DatabaseResources.DeleteBriefcaseQueueByIdFormat,
                itemId);

            return database.ExecuteNonQuery(commandText);
        }

        public int Delete(string path)
        {
            // Escaped like the path in Select(string), so the match follows the same text rules as
            // the lookup.
            string commandText = string.Format(DatabaseResources.DeleteBriefcaseQueueByPathFormat,
                SQLQueryValue.CorrectSyntax(path));

            return database.ExecuteNonQuery(commandText);
        }
        #endregion
    }
}
