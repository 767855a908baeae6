/*
 * Reads and writes log detail rows through an SQLiteDatabase, using GlobalScripts command texts
 * filled in with string.Format. Insert stores CreationDate as its tick count, alongside text
 * values passed through SQLQueryValue.CorrectSyntax. Select runs the select script for one log id
 * and hands the rows to select, which maps columns by name into LogDetailesEntry objects. Entries
 * returned by Select carry an empty CreationDateText and a LogId of 0, because neither is read
 * back.
 */
using System.Collections.Generic;
using System.Data.Common;

using Pelridor.Common.SQLite;
using Pelridor.Common.Utils;

namespace Pelridor.Client.Common.LogDB
{
    internal class LogDetailesDAO
    {
        private SQLiteDatabase database;

        /// <param name="commandText"></param>
        private LogDetailesEntry[] select(string commandText)
        {
            List<LogDetailesEntry> result = new List<LogDetailesEntry>();
            using (DbDataReader reader = database.ExecuteReader(commandText))
            {
                if (reader.HasRows)
                {
                    // Columns are looked up by name, so their order in the select script does not
                    // matter. Each of the seven names must be present, though: a missing one gives
                    // index -1, and reading at -1 fails.
                    List<string> columnsNames = new List<string>();

                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        columnsNames.Add(reader.GetName(i));
                    }

                    int idIndex             = columnsNames.IndexOf("Id"),
                        creationDateIndex   = columnsNames.IndexOf("CreationDate"),
                        pathIndex           = columnsNames.IndexOf("Path"),
                        errorCodeIndex      = columnsNames.IndexOf("ErrorCode"),
                        errorIndex          = columnsNames.IndexOf("Error"),
                        messageIndex        = columnsNames.IndexOf("Message"),
                        entryTypeIndex      = columnsNames.IndexOf("EntryType");

                    while (reader.Read())
                    {
                        // CreationDate comes back as ticks. For example, a stored 0 becomes new
                        // DateTime(0), which is DateTime.MinValue with Kind Unspecified, whatever
                        // Kind was written.
                        result.Add(new LogDetailesEntry(
                            reader.GetInt32(idIndex),
                            reader.GetInt64(creationDateIndex),
                            reader.GetString(pathIndex),
                            reader.GetString(errorCodeIndex),
                            reader.GetString(errorIndex),
                            reader.GetString(messageIndex),
                            reader.GetInt32(entryTypeIndex)));


                    }

                }
            }
            // An empty result gives an empty array, never null.
            return result.ToArray();
        }

        /// <param name="database"></param>
        public LogDetailesDAO(SQLiteDatabase database)
        {
            this.database = database;
        }

        public LogDetailesEntry[] Select(int logId)
        {
            return select(string.Format(Pelridor.Properties.GlobalScripts.SelectLogsDetailes, logId));
        }

        public int Insert(int logId, LogDetailesEntry logDetailesEntry)
        {
            // The arguments fill the script placeholders in this order: {0} log id, {1} ticks, {2}
            // date text, {3} to {6} Path, ErrorCode, Error and Message, and {7} the LogType enum
            // as an int.
            string command = string.Format(Pelridor.Properties.GlobalScripts.InsertLogDetailesFormat,
                                           logId,
                                           logDetailesEntry.CreationDate.Ticks,
                                           SQLQueryValue.CorrectSyntax(logDetailesEntry.CreationDateText),
                                           SQLQueryValue.CorrectSyntax(logDetailesEntry.Path),
                                           SQLQueryValue.CorrectSyntax(logDetailesEntry.ErrorCode),
                                           SQLQueryValue.CorrectSyntax(logDetailesEntry.Error),
                                           SQLQueryValue.CorrectSyntax(logDetailesEntry.Message),
                                           (int)logDetailesEntry.LogType);

            return database.ExecuteNonQuery(command);
        }

        /// <summary>
        /// Deletes all.
        /// </summary>
        public int DeleteAll()
        {
            return database.ExecuteNonQuery(Pelridor.Properties.GlobalScripts.DeleteLogsDetailes);
        }
    }
}
