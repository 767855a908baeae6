/*
 * Stores and loads file-part rows in the cache database. Each row links a data block to a version
 * at a part number, along with a hex header, a size and an optional checksum. Queries are built by
 * filling GlobalScripts format strings with entity values, and every read goes through select,
 * which maps reader rows to FilePartEntity objects by column name. The array Insert packs many
 * rows into one statement: it chains a first-row fragment with union fragments and runs the batch
 * whenever the row-count or length cap is reached.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

using Pelridor.Client.FileSystem;
using Pelridor.Common.Conversion;
using Pelridor.Common.SQLite;
using Pelridor.Common.Utils;
using Pelridor.Properties;

namespace Pelridor.Client.Net.Repository.Cache.Database
{
    /// <summary>
    /// Provides methods for database access on the FilePart table.
    /// </summary>
    internal class FilePartDAO
    {
        #region Private data

        /// <summary>
        /// The insert formats take their placeholders in the order data block, version, number,
        /// header, size and checksum. The select and delete formats take the version text.
        /// </summary>
        private static readonly string insertFilePartQueryFormat = GlobalScripts.InsertFilePartQueryFormat;
        private static readonly string insertFilePartMultipleQueryFormat = GlobalScripts.InsertFilePartMultipleQueryFormat;
        private static readonly string insertFilePartMultipleSelectQueryFormat = GlobalScripts.InsertFilePartMultipleSelectQueryFormat;
        private static readonly string insertFilePartMultipleUnionQueryFormat = GlobalScripts.InsertFilePartMultipleUnionQueryFormat;
        private static readonly string selectFilePartByVersionUIDQueryFormat = GlobalScripts.SelectFilePartByVersionUIDQueryFormat;
        private static readonly string selectTopSingleRefFilePartByVersionUIDQueryFormat = GlobalScripts.SelectTopSingleRefFilePartByVersionUIDQueryFormat;
        private static readonly string selectBottomSingleRefFilePartByVersionUIDQueryFormat = GlobalScripts.SelectBottomSingleRefFilePartByVersionUIDQueryFormat;
        private static readonly string deleteFilePartByVersionUIDQueryFormat = GlobalScripts.DeleteFilePartByVersionUIDQueryFormat;

        /// <summary>
        /// Connection supplied by the constructor and used for every query.
        /// </summary>
        private SQLiteDatabase database;

        /// <summary>
        /// Returns an empty array, never null, when nothing matches.
        /// </summary>
        private FilePartEntity[] select(string commandText)
        {
            List<FilePartEntity> filePartEntities = new List<FilePartEntity>();
            using (DbDataReader reader = database.ExecuteReader(commandText))
            {
                if (reader.HasRows)
                {
                    List<string> fields = new List<string>();
                    for (int index = 0; index < reader.FieldCount; index++)
                    {
                        fields.Add(reader.GetName(index));
                    }

                    // Columns are found by name, so their order in the query result does not
                    // matter.
                    int indexDataBlockUID = fields.IndexOf(Constants.DataBlockUIDFieldName);
                    int indexVersionUID = fields.IndexOf(Constants.VersionUIDFieldName);
                    int indexNumber = fields.IndexOf(Constants.NumberFieldName);
                    int indexHeader = fields.IndexOf(Constants.HeaderFieldName);
                    int indexPartSize = fields.IndexOf(Constants.PartSizeFieldName);
                    int indexPartChecksum = fields.IndexOf(Constants.PartChecksumFieldName);
                    while (reader.Read())
                    {
                        string partChecksum;
                        // Only the checksum may be NULL. The other columns are read with typed
                        // getters, and a NULL in any of them makes the getter throw.
                        if (!reader.IsDBNull(indexPartChecksum))
                            partChecksum = reader.GetString(indexPartChecksum);
                        else
                            partChecksum = null;
                        filePartEntities.Add(new FilePartEntity(
                            reader.GetString(indexDataBlockUID),
                            reader.GetString(indexVersionUID),
                            reader.GetInt32(indexNumber),
                            reader.GetString(indexHeader),
                            reader.GetInt32(indexPartSize),
                            partChecksum));
                    }
                }
            }
            return filePartEntities.ToArray();
        }

        #endregion
        #region Private constructors

        private FilePartDAO()
        {
        }

        #endregion
        #region Public constructors

        public FilePartDAO(SQLiteDatabase database)
        {
            this.database = database;
        }

        #endregion
        #region Public methods

        public int Insert(FilePartEntity filePartEntity)
        {
            // Only the checksum is passed through SQLQueryValue.CorrectSyntaxNullable, since it is
            // the one field that may be null.
            String query = String.Format(insertFilePartQueryFormat, 
                                         filePartEntity.DataBlockUID,
                                         filePartEntity.VersionUID,
                                         filePartEntity.Number,
                                         filePartEntity.Header,
                                         filePartEntity.PartSize,
                                         SQLQueryValue.CorrectSyntaxNullable(filePartEntity.PartChecksum));
            return database.ExecuteNonQuery(query);
        }

        /// <summary>
        /// Returns the sum of the rows reported by every batch statement. An empty array returns 0
        /// without touching the database.
        /// </summary>
        public int Insert(FilePartEntity[] filePartEntities)
        {
            int rowsAffected = 0;
            if (0 < filePartEntities.Length)
            {
                int numRows = 0;
                String query = string.Empty;
                int index = 0;
                while (index < filePartEntities.Length)
                {
                    FilePartEntity filePartEntity = filePartEntities[index];

                    String queryRow;
                    // The first row of each batch uses the select fragment and every later row
                    // uses the union fragment, so the fragments join into one statement.
                    if (0 == numRows)
                    {
                        queryRow = String.Format(insertFilePartMultipleSelectQueryFormat,
                                                 filePartEntity.DataBlockUID,
                                                 filePartEntity.VersionUID,
                                                 filePartEntity.Number,
                                                 filePartEntity.Header,
                                                 filePartEntity.PartSize,
                                                 SQLQueryValue.CorrectSyntaxNullable(filePartEntity.PartChecksum));
                    }
                    else
                    {
                        queryRow = String.Format(insertFilePartMultipleUnionQueryFormat,
                                                 filePartEntity.DataBlockUID,
                                                 filePartEntity.VersionUID,
                                                 filePartEntity.Number,
                                                 filePartEntity.Header,
                                                 filePartEntity.PartSize,
                                                 SQLQueryValue.CorrectSyntaxNullable(filePartEntity.PartChecksum));
                    }

                    // SQLite può gestire fino a 500 query SELECT union.
                    if (500 > numRows && 786432 > (query.Length + queryRow.Length))
                    {
                        ++numRows;
                        query += queryRow;
                        ++index;
                    }
                    else
                    {
                        rowsAffected += database.ExecuteNonQuery(String.Format(insertFilePartMultipleQueryFormat, query));
                        numRows = 0;
                        query = string.Empty;
                    }
                }
                // Sends the rows still pending after the loop. The last row is always added before
                // the loop exits, so this batch holds at least that row.
                if (0 != numRows)
                {
                    rowsAffected += database.ExecuteNonQuery(String.Format(insertFilePartMultipleQueryFormat, query));
                }
            }
            return rowsAffected;
        }

        public FilePartEntity[] SelectByVersionUID(Guid versionUID)
        {
            // The Guid is written in its default hyphenated form, the same form FilePartEntity
            // uses for versionUID.
            String query = String.Format(selectFilePartByVersionUIDQueryFormat, versionUID.ToString());
            return select(query);
        }

        /// <summary>
        /// Returns the first row of the result, or null when there is none; the query text decides
        /// which row comes first.
        /// </summary>
        public FilePartEntity SelectTopSingleRefByVersionUID(Guid versionUID)
        {
            String query = String.Format(selectTopSingleRefFilePartByVersionUIDQueryFormat, versionUID.ToString());
            FilePartEntity[] filePartEntities = select(query);
            if (0 < filePartEntities.Length)
            {
                return filePartEntities[0];
            }
            return null;
        }

        public FilePartEntity[] SelectBottomSingleRefByVersionUID(Guid versionUID)
        {
            String query = String.Format(selectBottomSingleRefFilePartByVersionUIDQueryFormat, versionUID.ToString());
            return select(query);
        }

        /// <summary>
        /// Returns the count reported by ExecuteNonQuery. The Guid is formatted the same way as in
        /// the select methods.
        /// </summary>
        public int Delete(Guid versionUID)
        {
            String query = String.Format(deleteFilePartByVersionUIDQueryFormat, versionUID);
            return database.ExecuteNonQuery(query);
        }

        #endregion
    }
}
