/*
 * Looks up short version rows in the cache database that share a given size and encryption method,
 * reading only UID, path, size and checksum. The public query fills a template from GlobalScripts
 * and passes it to the private select helper. That helper maps the columns by name into
 * VersionShortEntity objects, using the SQLiteDatabase given at construction.
 */
using System.Collections.Generic;
using System.Data.Common;
using Pelridor.Common.Cryptography;
using Pelridor.Common.SQLite;
using Pelridor.Common.Utils;
using Pelridor.Properties;

namespace Pelridor.Client.Net.Repository.Cache.Database
{
    internal class VersionShortDAO
    {
        private static readonly string selectSimilarVersionQueryFormat = GlobalScripts.SelectSimilarVersionQueryFormat;

        private SQLiteDatabase database;

        private VersionShortDAO()
        {
        }

        /// <summary>
        /// Returns an empty array when no row matches. All four columns must be present and
        /// non-NULL, since each is read with a typed getter.
        /// </summary>
        private VersionShortEntity[] select(string commandText)
        {
            List<VersionShortEntity> versionShortEntities = new List<VersionShortEntity>();

            using (DbDataReader reader = database.ExecuteReader(commandText))
            {
                if (reader.HasRows)
                {
                    List<string> columnNames = new List<string>();
                    for (int i = 0; i < reader.FieldCount; i++)
                        columnNames.Add(reader.GetName(i));

                    int versionUIDColumnIndex = columnNames.IndexOf(Constants.VersionUIDFieldName);
                    int pathColumnIndex = columnNames.IndexOf(Constants.PathFieldName);
                    int sizeColumnIndex = columnNames.IndexOf(Constants.SizeFieldName);
                    int checksumColumnIndex = columnNames.IndexOf(Constants.ChecksumFieldName);

                    while (reader.Read())
                    {
                        VersionShortEntity versionShortEntity = new VersionShortEntity(reader.GetString(versionUIDColumnIndex), reader.GetString(pathColumnIndex),
                            reader.GetInt64(sizeColumnIndex), reader.GetString(checksumColumnIndex));

                        versionShortEntities.Add(versionShortEntity);
                    }
                }
            }

            return versionShortEntities.ToArray();
        }

        public VersionShortDAO(SQLiteDatabase database)
        {
            this.database = database;
        }

        public VersionShortEntity[] SelectSimilarVersion(long size, EncryptionMethod encryptionMethod)
        {
            // The encryption method is formatted as its integer code, the same form VersionEntity
            // stores.
            string commandText = string.Format(selectSimilarVersionQueryFormat, size, (int)encryptionMethod);

            return select(commandText);
        }
    }
}
