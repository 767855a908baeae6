/*
 * Reads and writes log header rows through an SQLiteDatabase, using GlobalScripts command texts
 * filled in with string.Format. Insert writes CreationDate as ticks, the entry type as an int,
 * text values passed through SQLQueryValue.CorrectSyntax and Version as text, and sends no Id. The
 * Select overloads, by tick range or by id, hand rows to select, which maps columns by name into
 * LogEntry objects with an empty Detailes list. GetRowsCount and LastId each read one int from the
 * first column of the first row and return -2 when the script yields no row.
 */
using System.Collections.Generic;
using System.Data.Common;

using Pelridor.Common.SQLite;
using Pelridor.Common.Utils;

namespace Pelridor.Client.Common.LogDB
{
    internal class LogEntryDAO
    {
        private SQLiteDatabase database;

        /// <summary>
        /// Private so that a DAO cannot be made without a database; the public constructor below is
        /// the only way in.
        /// </summary>
        private LogEntryDAO()
        {
        }

        /// <param name="commandText"></param>
        private LogEntry[] select(string commandText)
        {
            List<LogEntry> result = new List<LogEntry>();
            using (DbDataReader reader = database.ExecuteReader(commandText))
            {
                if (reader.HasRows)
                {
                    // As in the details DAO, all eight column names must be present in the result,
                    // though their order may vary.
                    List<string> columnsNames = new List<string>();

                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        columnsNames.Add(reader.GetName(i));
                    }

                    int idIndex             = columnsNames.IndexOf("Id"),
                        creationDateIndex   = columnsNames.IndexOf("CreationDate"),
                        entryTypeIndex      = columnsNames.IndexOf("EntryType"),
                        userInfoIndex       = columnsNames.IndexOf("UserInfo"),
                        messageIndex        = columnsNames.IndexOf("Message"),
                        titleIndex          = columnsNames.IndexOf("Title"),
                        errorCodeIndex      = columnsNames.IndexOf("ErrorCode"),
                        versionIndex        = columnsNames.IndexOf("Version");

                    while (reader.Read())
                    {
                        result.Add(new LogEntry(
                            reader.GetInt32(idIndex),
                            reader.GetInt64(creationDateIndex),
                            reader.GetInt32(entryTypeIndex),
                            reader.GetString(userInfoIndex),
                            reader.GetString(titleIndex),
                            reader.GetString(messageIndex),
                            reader.GetString(errorCodeIndex),
                            reader.GetString(versionIndex)));
                    }

                }
            }
            return result.ToArray();
        }
     
        /// <param name="database"></param>
        public LogEntryDAO(SQLiteDatabase database)
        {
            this.database = database;
        }

        /// <param name="tickFrom">The from.</param>
        /// <param name="tickTo">To.</param>
        public LogEntry[] Select(long tickFrom, long tickTo)
        {
            // tickFrom and tickTo are DateTime tick counts, matching how Insert stores
            // CreationDate.
            return select(string.Format(Pelridor.Properties.GlobalScripts.SelectLogs, tickFrom, tickTo));            
        }


        /// <param name="idLog"></param>
        public LogEntry[] Select(int idLog)
        {
            return select(string.Format(Pelridor.Properties.GlobalScripts.SelectLogById, idLog));

        }

        public int GetRowsCount()
        {
            // -2 marks that the count query returned no row, so it cannot be mistaken for a real
            // count of 0.
            int rowCount = -2;
            using (DbDataReader reader = database.ExecuteReader(Pelridor.Properties.GlobalScripts.SelectRowsCount))
            {
                if (reader.HasRows && reader.Read())
                {
                    rowCount = reader.GetInt32(0);
                }
            }
            return rowCount;
        }

        public int Insert(LogEntry logEntry)
        {
            // Version must be non-null, since ToString is called on it directly. It is the only
            // text value here not passed through CorrectSyntax.
            string command = string.Format(Pelridor.Properties.GlobalScripts.InsertLogFormat,
                                           logEntry.CreationDate.Ticks,
                                           SQLQueryValue.CorrectSyntax(logEntry.CreationDateText),
                                           (int)logEntry.EntryType,
                                           SQLQueryValue.CorrectSyntax(logEntry.UserInfo),
                                           SQLQueryValue.CorrectSyntax(logEntry.Title),
                                           SQLQueryValue.CorrectSyntax(logEntry.Message),
                                           SQLQueryValue.CorrectSyntax(logEntry.ErrorCode),
                                           logEntry.Version.ToString());

            return database.ExecuteNonQuery(command);
        }

        public int LastId()
        {
            // Uses the same -2 convention as GetRowsCount, so callers must check for it before
            // using the value as a log id, for example in LogDetailesDAO.Insert.
            int lastId = -2;
            using (DbDataReader reader = database.ExecuteReader(Pelridor.Properties.GlobalScripts.LastId))
            {
                if (reader.HasRows && reader.Read())
                {
                    lastId = reader.GetInt32(0);
                }
            }
            return lastId;
        }

        /// <summary>
        /// Deletes all.
        /// </summary>
        public int DeleteAll()
        {
            return database.ExecuteNonQuery(Pelridor.Properties.GlobalScripts.DeleteLogs);
        }
    }
}
