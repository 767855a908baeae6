/*
 * Reads and writes version rows in the local SQLite cache. It fills query templates from
 * GlobalScripts with values and runs them through the SQLiteDatabase passed to the constructor.
 * Text values go through SQLQueryValue before formatting, while numbers, GUIDs and enum codes are
 * formatted directly. All reads pass through the private select helper, which maps result columns
 * by name into VersionEntity objects. Single-row lookups take the first mapped row or return null,
 * and every write returns the count reported by ExecuteNonQuery.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using Pelridor.Common.SQLite;
using Pelridor.Common.Utils;
using Pelridor.Properties;

namespace Pelridor.Client.Net.Repository.Cache.Database
{
    internal class VersionDAO
    {
        /// <summary>
        /// Templates are read once when the type is initialised; string.Format fills their
        /// placeholders by position, so the argument order in each call must match its template.
        /// </summary>
        private static readonly string insertVersionQueryFormat = GlobalScripts.InsertVersionQueryFormat;
        private static readonly string insertVersionMultipleQueryFormat = GlobalScripts.InsertVersionMultipleQueryFormat;
        private static readonly string insertVersionMultipleSelectQueryFormat = GlobalScripts.InsertVersionMultipleSelectQueryFormat;
        private static readonly string insertVersionMultipleUnionQueryFormat = GlobalScripts.InsertVersionMultipleUnionQueryFormat;

        private static readonly string selectVersionQueryFormat = GlobalScripts.SelectVersionQueryFormat;
        private static readonly string selectVersionByVersionUIDQueryFormat = GlobalScripts.SelectVersionByVersionUIDQueryFormat;
        private static readonly string selectVersionByProjectNameQueryFormat = GlobalScripts.SelectVersionByProjectNameQueryFormat;
        private static readonly string selectLatestVersionQueryFormat = GlobalScripts.SelectLatestVersionQueryFormat;
        private static readonly string selectLatestVersionByProjectNameQueryFormat = GlobalScripts.SelectLatestVersionByProjectNameQueryFormat;

        private static readonly string deleteVersionByIdQueryFormat = GlobalScripts.DeleteVersionByIdQueryFormat;
        private static readonly string deleteVersionByKeyQueryFormat = GlobalScripts.DeleteVersionByKeyQueryFormat;
        private static readonly string deleteProjectVersionByPathQueryFormat = GlobalScripts.DeleteProjectVersionByPathQueryFormat;
        private static readonly string deleteVersionByPathQueryFormat = GlobalScripts.DeleteVersionByPathQueryFormat;

        /// <summary>
        /// Set by the public constructor and shared by every query; the private parameterless
        /// constructor leaves it null.
        /// </summary>
        private SQLiteDatabase database;

        private VersionDAO()
        {
        }

        /// <summary>
        /// Runs a query and maps each row to a VersionEntity, returning an empty array when nothing
        /// matches. Column positions are looked up by name once per result set, so the query may
        /// return columns in any order, but every looked-up column must be present. Only project
        /// name and metadata may be NULL; the other columns are read with typed getters and must
        /// hold values.
        /// </summary>
        private VersionEntity[] select(string commandText)
        {
            List<VersionEntity> versionEntities = new List<VersionEntity>();

            using (DbDataReader reader = database.ExecuteReader(commandText))
            {
                // With no rows the column lookup is skipped and the empty list becomes a
                // zero-length array.
                if (reader.HasRows)
                {
                    List<string> columnNames = new List<string>();
                    for (int i = 0; i < reader.FieldCount; i++)
                        columnNames.Add(reader.GetName(i));

                    int idColumnIndex = columnNames.IndexOf(Constants.IdFieldName);
                    int versionUIDColumnIndex = columnNames.IndexOf(Constants.VersionUIDFieldName);
                    int pathColumnIndex = columnNames.IndexOf(Constants.PathFieldName);
                    int versionCreationDateUTCColumnIndex = columnNames.IndexOf(Constants.VersionCreationDateUTCFieldName);
                    int inTrashColumnIndex = columnNames.IndexOf(Constants.InTrashFieldName);
                    int sizeColumnIndex = columnNames.IndexOf(Constants.SizeFieldName);
                    int creationDateUTCColumnIndex = columnNames.IndexOf(Constants.CreationDateUTCFieldName);
                    int modificationDateUTCColumnIndex = columnNames.IndexOf(Constants.ModificationDateUTCFieldName);
                    int fileAttributesColumnIndex = columnNames.IndexOf(Constants.FileAttributesFieldName);
                    // The compression method is read from the column named by
                    // IsCompressedFieldName and passed as the entity's compression argument.
                    int compressionMethodColumnIndex = columnNames.IndexOf(Constants.IsCompressedFieldName);
                    int isPartialColumnIndex = columnNames.IndexOf(Constants.IsPartialFieldName);
                    int checksumColumnIndex = columnNames.IndexOf(Constants.ChecksumFieldName);
                    int projectNameColumnIndex = columnNames.IndexOf(Constants.ProjectNameFieldName);
                    int blocksCountColumnIndex = columnNames.IndexOf(Constants.BlocksCountFieldName);
                    int encryptionMethodColumnIndex = columnNames.IndexOf(Constants.EncryptionMethodFieldName);
                    int isVirtualHostColumnIndex = columnNames.IndexOf(Constants.IsVirtualHostFieldName);
                    int metadataColumnIndex = columnNames.IndexOf(Constants.MetadataFieldName);
                    int backupMethodColumnIndex = columnNames.IndexOf(Constants.BackupMethodFieldName);

                    while (reader.Read())
                    {
                        string projectName;
                        if (!reader.IsDBNull(projectNameColumnIndex))
                            projectName = reader.GetString(projectNameColumnIndex);
                        else
                            projectName = null;

                        string metadata;
                        if (!reader.IsDBNull(metadataColumnIndex))
                            metadata = reader.GetString(metadataColumnIndex);
                        else
                            metadata = null;

                        // Arguments follow the VersionEntity constructor's order, not the column
                        // order above: metadata comes before the partial flag, and backup method
                        // before the virtual-host flag.
                        VersionEntity versionEntity = new VersionEntity(reader.GetInt32(idColumnIndex), reader.GetString(versionUIDColumnIndex), reader.GetString(pathColumnIndex),
                            reader.GetInt64(versionCreationDateUTCColumnIndex), reader.GetInt32(inTrashColumnIndex), reader.GetInt64(sizeColumnIndex), reader.GetInt64(creationDateUTCColumnIndex),
                            reader.GetInt64(modificationDateUTCColumnIndex), reader.GetInt32(fileAttributesColumnIndex), reader.GetInt32(compressionMethodColumnIndex), 
                            metadata, reader.GetInt32(isPartialColumnIndex), reader.GetString(checksumColumnIndex), projectName, reader.GetInt32(blocksCountColumnIndex),
                            reader.GetInt32(encryptionMethodColumnIndex), reader.GetInt32(backupMethodColumnIndex), reader.GetInt32(isVirtualHostColumnIndex));

                        versionEntities.Add(versionEntity);
                    }
                }
            }

            return versionEntities.ToArray();
        }

        public VersionDAO(SQLiteDatabase database)
        {
            this.database = database;
        }

        /// <summary>
        /// Inserts one row. The path is escaped with CorrectSyntax, while project name and metadata
        /// go through the nullable variant.
        /// </summary>
        public int Insert(VersionEntity versionEntity)
        {
            string commandText = string.Format(insertVersionQueryFormat, versionEntity.VersionUID, SQLQueryValue.CorrectSyntax(versionEntity.Path), versionEntity.VersionCreationDateUTC,
                versionEntity.InTrash, versionEntity.Size, versionEntity.CreationDateUTC, versionEntity.ModificationDateUTC, versionEntity.FileAttributes, versionEntity.CompressionMethod,
                versionEntity.IsPartial, versionEntity.Checksum, SQLQueryValue.CorrectSyntaxNullable(versionEntity.ProjectName), versionEntity.BlocksCount, versionEntity.EncryptionMethod,
                versionEntity.IsVirtualHost, SQLQueryValue.CorrectSyntaxNullable(versionEntity.Metadata), versionEntity.BackupMethod);

            return database.ExecuteNonQuery(commandText);
        }

        /// <summary>
        /// Inserts many rows in as few statements as it can. Rows are formatted one at a time and
        /// appended to a growing command. The first row of each batch uses the select template and
        /// each later row the union template, and the finished batch is wrapped in the
        /// multiple-insert template. An empty array runs nothing and returns 0; otherwise the
        /// result is the sum of the counts of all executed batches.
        /// </summary>
        public int Insert(VersionEntity[] versionEntities)
        {
            int queryResult = 0;

            if (0 < versionEntities.Length)
            {
                int commandsCount = 0;
                string commandText = string.Empty;

                int i = 0;
                while (i < versionEntities.Length)
                {
                    VersionEntity versionEntity = versionEntities[i];

                    string singleCommandText;
                    // The template is chosen by the row's position in the current batch, not in
                    // the array, so a row that starts a new batch after a flush gets the first-row
                    // template.
                    if (commandsCount == 0)
                    {
                        singleCommandText = string.Format(insertVersionMultipleSelectQueryFormat, versionEntity.VersionUID, SQLQueryValue.CorrectSyntax(versionEntity.Path),
                            versionEntity.VersionCreationDateUTC, versionEntity.InTrash, versionEntity.Size, versionEntity.CreationDateUTC, versionEntity.ModificationDateUTC,
                            versionEntity.FileAttributes, versionEntity.CompressionMethod, versionEntity.IsPartial, versionEntity.Checksum, SQLQueryValue.CorrectSyntaxNullable(versionEntity.ProjectName),
                            versionEntity.BlocksCount, versionEntity.EncryptionMethod, versionEntity.IsVirtualHost, SQLQueryValue.CorrectSyntaxNullable(versionEntity.Metadata), versionEntity.BackupMethod);
                    }
                    else
                    {
                        singleCommandText = string.Format(insertVersionMultipleUnionQueryFormat, versionEntity.VersionUID, SQLQueryValue.CorrectSyntax(versionEntity.Path),
                            versionEntity.VersionCreationDateUTC, versionEntity.InTrash, versionEntity.Size, versionEntity.CreationDateUTC, versionEntity.ModificationDateUTC,
                            versionEntity.FileAttributes, versionEntity.CompressionMethod, versionEntity.IsPartial, versionEntity.Checksum, SQLQueryValue.CorrectSyntaxNullable(versionEntity.ProjectName),
                            versionEntity.BlocksCount, versionEntity.EncryptionMethod, versionEntity.IsVirtualHost, SQLQueryValue.CorrectSyntaxNullable(versionEntity.Metadata), versionEntity.BackupMethod);
                    }

                    // A batch takes at most 500 rows, and a row is added only while the combined
                    // text stays under 768 * 1024 = 786,432 characters. A row that opens a batch
                    // is always accepted, even if it alone exceeds the limit, so the loop cannot
                    // stall. Example: with 500 rows queued, the 501st fails the count test, the
                    // batch is sent, and that row is retried as the first of a new batch.
                    if (commandsCount == 0 || (commandsCount < 500 && 768 * 1024 > commandText.Length + singleCommandText.Length))
                    {
                        commandsCount++;
                        commandText += singleCommandText;
                        i++;
                    }
                    else
                    {
                        // i is not advanced here, so the row that did not fit is formatted again
                        // on the next pass, this time with the first-row template.
                        queryResult += database.ExecuteNonQuery(string.Format(insertVersionMultipleQueryFormat, commandText));
                        commandsCount = 0;
                        commandText = string.Empty;
                    }
                }

                //Process last version set
                if (commandsCount != 0)
                {
                    // The loop ends right after a row is added, so with a non-empty array this
                    // final batch always holds at least one row.
                    queryResult += database.ExecuteNonQuery(string.Format(insertVersionMultipleQueryFormat, commandText));
                }
            }

            return queryResult;
        }

        public VersionEntity[] Select(bool isVirtualHost)
        {
            // Convert.ToInt32 turns the flag into 1 or 0; every overload taking isVirtualHost uses
            // this encoding.
            string commandText = string.Format(selectVersionQueryFormat, Convert.ToInt32(isVirtualHost));

            return select(commandText);
        }

        public VersionEntity Select(Guid versionUID)
        {
            // Guid.ToString gives the hyphenated form, the same text VersionEntity stores, so
            // lookups match inserted rows.
            string commandText = string.Format(selectVersionByVersionUIDQueryFormat, versionUID.ToString());

            VersionEntity[] versionEntities = select(commandText);

            // Only the first mapped row is returned; further matches are ignored, and no match
            // yields null.
            if (0 < versionEntities.Length)
                return versionEntities[0];

            return null;
        }

        /// <summary>
        /// Returns every mapped row for the project and host kind, or an empty array.
        /// </summary>
        public VersionEntity[] SelectByProjectName(bool isVirtualHost, string projectName)
        {
            string commandText = string.Format(selectVersionByProjectNameQueryFormat, SQLQueryValue.CorrectSyntax(projectName), Convert.ToInt32(isVirtualHost));

            return select(commandText);
        }

        /// <summary>
        /// Returns the first row the latest-version template yields for the path and host kind, or
        /// null. Which row counts as latest is decided by the query text.
        /// </summary>
        public VersionEntity SelectLatestVersion(bool isVirtualHost, string path)
        {
            string commandText = string.Format(selectLatestVersionQueryFormat, SQLQueryValue.CorrectSyntax(path), Convert.ToInt32(isVirtualHost));

            VersionEntity[] versionEntities = select(commandText);

            if (0 < versionEntities.Length)
                return versionEntities[0];

            return null;
        }

        /// <summary>
        /// Same as the overload above but filtered to one project; path, project name and flag fill
        /// the template in that order.
        /// </summary>
        public VersionEntity SelectLatestVersion(bool isVirtualHost, string path, string projectName)
        {
            string commandText = string.Format(selectLatestVersionByProjectNameQueryFormat, SQLQueryValue.CorrectSyntax(path), SQLQueryValue.CorrectSyntax(projectName), Convert.ToInt32(isVirtualHost));

            VersionEntity[] versionEntities = select(commandText);

            if (0 < versionEntities.Length)
                return versionEntities[0];

            return null;
        }

        /// <summary>
        /// Deletes by the numeric id that select reads from the id column.
        /// </summary>
        public int Delete(int id)
        {
            string commandText = string.Format(deleteVersionByIdQueryFormat, id);

            return database.ExecuteNonQuery(commandText);
        }

        /// <summary>
        /// Deletes by UID text in the same hyphenated form that Insert stores.
        /// </summary>
        public int Delete(Guid versionUID)
        {
            string commandText = string.Format(deleteVersionByKeyQueryFormat, versionUID.ToString());

            return database.ExecuteNonQuery(commandText);
        }

        /// <summary>
        /// Deletes the path's rows within one project; both strings are escaped before formatting.
        /// </summary>
        public int Delete(string path, string projectName)
        {
            string commandText = string.Format(deleteProjectVersionByPathQueryFormat, SQLQueryValue.CorrectSyntax(path), SQLQueryValue.CorrectSyntax(projectName));

            return database.ExecuteNonQuery(commandText);
        }

        /// <summary>
        /// Deletes by path only; no project or host-kind value is passed to the template.
        /// </summary>
        public int Delete(string path)
        {
            string commandText = string.Format(deleteVersionByPathQueryFormat, SQLQueryValue.CorrectSyntax(path));

            return database.ExecuteNonQuery(commandText);
        }
    }
}
