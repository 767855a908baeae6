/*
 * Reads and writes rows of a files-library table in a SQLite cache database. It fills SQL text
 * templates from GlobalScripts with string.Format and runs them on the injected SQLiteDatabase.
 * Each query result is turned into FilesLibraryItemEntity objects by one private routine that
 * finds columns by name. Values are written into the SQL text itself. Paths pass through
 * SQLQueryValue.CorrectSyntax first, while identifiers and the persistence flag are formatted as
 * they are.
 */
using Pelridor.Common.Utils;
using Pelridor.Common.SQLite;
using Pelridor.Properties;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Diagnostics.CodeAnalysis;

namespace Pelridor.Client.Net.Repository.Cache.Database
{
    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
    internal class FilesLibraryItemDAO
    {
        /// <summary>
        /// Templates are read once, when the type is first used. The positional order of the
        /// arguments below must match the placeholders: insert takes identifier, path, flag, and
        /// update takes flag, then identifier.
        /// </summary>
        private static readonly string insertFilesLibraryItemQueryFormat =
          GlobalScripts.InsertFilesLibraryItemQueryFormat;
        private static readonly string selectFilesLibraryItemQueryFormat =
          GlobalScripts.SelectFilesLibraryItemQueryFormat;
        private static readonly string selectFilesLibraryItemNonPersistentQuery =
          GlobalScripts.SelectFilesLibraryItemNonPersistentQuery;
        private static readonly string updateFilesLibraryItemQueryFormat =
          GlobalScripts.UpdateFilesLibraryItemQueryFormat;
        private static readonly string deleteFilesLibraryItemByPathQueryFormat =
          GlobalScripts.DeleteFilesLibraryItemByPathQueryFormat;
        private static readonly string deleteFilesLibraryItemByIdentifierQueryFormat =
          GlobalScripts.DeleteFilesLibraryItemByIdentifierQueryFormat;

        /// <summary>
        /// Set only by the public constructor. The private parameterless constructor leaves it
        /// null.
        /// </summary>
        private SQLiteDatabase database;

        #region constructor
        private FilesLibraryItemDAO() { }

        public FilesLibraryItemDAO(SQLiteDatabase database)
        {
            this.database = database;
        }
        #endregion

        #region private
        /// <summary>
        /// Looks up column positions by name once per result set, so a query may return its columns
        /// in any order or include extra ones. The three named columns must be present, because a
        /// missing one gives index -1 and the read throws. An empty result yields an empty array,
        /// never null.
        /// </summary>
        private FilesLibraryItemEntity[] select(string commandText)
        {
            List<FilesLibraryItemEntity> list = new List<FilesLibraryItemEntity>();

            using (DbDataReader reader = this.database.ExecuteReader(commandText))
            {
                if ((reader.HasRows))
                {
                    List<string> columns = new List<string>();

                    for (int i = 0; (i < reader.FieldCount); i++)
                    {
                        columns.Add(reader.GetName(i));
                    }

                    int columnIndexIdentifier = columns.IndexOf(Constants.IdentifierFieldName);
                    int columnIndexPath = columns.IndexOf(Constants.PathFieldName);
                    int columnIndexIsPersistent = columns.IndexOf(Constants.IsPersistentFieldName);

                    while (reader.Read())
                    {
                        // IsPersistent is read as an Int32, matching the 0/1 integer the entity
                        // holds.
                        list.Add(new FilesLibraryItemEntity(
                            reader.GetString(columnIndexIdentifier),
                            reader.GetString(columnIndexPath),
                            reader.GetInt32(columnIndexIsPersistent)));
                    }
                }
            }

            return list.ToArray();
        }
        #endregion

        #region public
        /// <summary>
        /// Returns ExecuteNonQuery's affected-row count. The flag is the entity's int, so a
        /// non-persistent item is written as 0 in the SQL text.
        /// </summary>
        public int Insert(FilesLibraryItemEntity filesLibraryItemEntity)
        {
            string commandText = string.Format(insertFilesLibraryItemQueryFormat,
                filesLibraryItemEntity.Identifier, SQLQueryValue.CorrectSyntax(filesLibraryItemEntity.Path),
                    filesLibraryItemEntity.IsPersistent);
            return this.database.ExecuteNonQuery(commandText);
        }

        /// <summary>
        /// Returns the first matching row, or null when nothing matches. Any further rows with the
        /// same identifier are ignored.
        /// </summary>
        public FilesLibraryItemEntity Select(Guid identifier)
        {
            string commandText = string.Format(selectFilesLibraryItemQueryFormat, identifier.ToString());
            FilesLibraryItemEntity[] array = this.select(commandText);

            if ((0 < array.Length))
            {
                return array[0];
            }

            return null;
        }

        public FilesLibraryItemEntity[] SelectNonPersistent()
        {
            return this.select(selectFilesLibraryItemNonPersistentQuery);
        }

        /// <summary>
        /// Only the flag and the identifier go into the statement, so a path changed on the entity
        /// is never written.
        /// </summary>
        public void Update(FilesLibraryItemEntity item)
        {
            string commandText = string.Format(updateFilesLibraryItemQueryFormat,
            item.IsPersistent, item.Identifier.ToString());
            this.database.ExecuteNonQuery(commandText);
        }

        /// <summary>
        /// Returns the number of rows removed; zero means no row had that identifier.
        /// </summary>
        public int Delete(Guid identifier)
        {
            string query = string.Format(deleteFilesLibraryItemByIdentifierQueryFormat, identifier.ToString());
            return this.database.ExecuteNonQuery(query);
        }

        /// <summary>
        /// Removes every row whose stored path matches once quoted by CorrectSyntax, whatever their
        /// identifiers.
        /// </summary>
        public int Delete(string path)
        {
            string query = string.Format(deleteFilesLibraryItemByPathQueryFormat, SQLQueryValue.CorrectSyntax(path));
            return this.database.ExecuteNonQuery(query);
        }
        #endregion
    }
}
