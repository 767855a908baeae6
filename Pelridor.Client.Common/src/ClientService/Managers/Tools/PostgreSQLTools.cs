/*
 * Tests PostgreSQL connections, lists databases and schemas, and dumps a database with Devart's
 * PgSqlDump into the file named by the backup set's first PathItem. Path handling matches the
 * MySQL tool: a bare file name is placed under the snapshot temp folder, and the resolved path is
 * written back to the PathItem. GetReposytoryPath maps a dump file to "\\PostgreSQL\" plus its
 * file name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Management.Automation;
using System.Management.Automation.Host;
using System.Management.Automation.Runspaces;

using Pelridor.Client.Common;
using Pelridor.Client.Common.Entities;
using NLog;




using Pelridor.Common.Cryptography;
using Pelridor.Common.IO;
using MySql.Data.MySqlClient;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using Devart.Data.PostgreSql;
using System.Data.Common;

namespace Pelridor.Client.ClientService.Managers.Tools
{
    class PostgreSQLTools
    {
        #region "PostgreSQL methods"

        public static bool TestConnect(string connectString)
        {
            try
            {
                using (PgSqlConnection pc = new PgSqlConnection(connectString))
                {
                    pc.Open();
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Callers receive a plain Exception carrying only the driver's message.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Databases flagged as templates are excluded. Errors are swallowed, so a failed query
        /// returns an empty or partial list.
        /// </summary>
        public static string[] GetDatabases(string connectString)
        {
            List<string> dbs = new List<string>();           
            try
            {

                using (PgSqlConnection pconn = new PgSqlConnection(connectString))
                {
                    pconn.Open();
                    using (PgSqlCommand pcmd = new PgSqlCommand("SELECT datname FROM pg_database WHERE datistemplate = false", pconn))
                    {
                        using (PgSqlDataReader reader = pcmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                dbs.Add(reader.GetValue(0).ToString());
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {

            }
            return dbs.ToArray();
        }

        /// <summary>
        /// Lists every schema of the database named in connectString, including system schemas.
        /// Errors are swallowed in the same way as in GetDatabases.
        /// </summary>
        public static string[] GetSchemata(string connectString)
        {
            List<string> dbs = new List<string>();
            try
            {

                using (PgSqlConnection pconn = new PgSqlConnection(connectString))
                {
                    pconn.Open();
                    using (PgSqlCommand pcmd = new PgSqlCommand("select schema_name from information_schema.schemata", pconn))
                    {
                        using (PgSqlDataReader reader = pcmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                dbs.Add(reader.GetValue(0).ToString());
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {

            }

            return dbs.ToArray();
        }

        public static void BackupPostgreSQL(BackupSet backupSet)
        {
            // A backup set without PostgreSQL settings is left untouched.
            if (backupSet.PostgreSqlBackup == null)
            {
                return;
            }

            using (PgSqlConnection conn = new PgSqlConnection(backupSet.PostgreSqlBackup.ConnectString))
            {
                conn.Open();

                // The dump runs on the already opened connection and is limited to the configured
                // schema; Mode and ObjectTypes choose what is written.
                PgSqlDump psd = new PgSqlDump() { Connection = conn, Schema = backupSet.PostgreSqlBackup.Schema };
                psd.Mode = Devart.Common.DumpMode.All;
                psd.ObjectTypes = Devart.Data.PostgreSql.PgSqlDumpObjects.Database | Devart.Data.PostgreSql.PgSqlDumpObjects.Domain | Devart.Data.PostgreSql.PgSqlDumpObjects.Group |
            Devart.Data.PostgreSql.PgSqlDumpObjects.Index | Devart.Data.PostgreSql.PgSqlDumpObjects.Key | Devart.Data.PostgreSql.PgSqlDumpObjects.Privelege |
            Devart.Data.PostgreSql.PgSqlDumpObjects.Rule | Devart.Data.PostgreSql.PgSqlDumpObjects.Schema | Devart.Data.PostgreSql.PgSqlDumpObjects.Sequence |
            Devart.Data.PostgreSql.PgSqlDumpObjects.Table | Devart.Data.PostgreSql.PgSqlDumpObjects.Trigger | Devart.Data.PostgreSql.PgSqlDumpObjects.User |
            Devart.Data.PostgreSql.PgSqlDumpObjects.View;

                string fullPath;
                // A path with no folder part equals its own file name, so "db.sql" becomes
                // "<temp>\db.sql" and a full path is kept as is.
                if (Path.GetFileName(backupSet.PathItem[0].Path) == backupSet.PathItem[0].Path)
                {
                    fullPath = Path.Combine(SnapshotManager.Instance.GetTempPath(), backupSet.PathItem[0].Path);
                }
                else
                {
                    fullPath = backupSet.PathItem[0].Path;
                }
                backupSet.PathItem[0].Path = fullPath;

                Directory.CreateDirectory(Path.GetDirectoryName(fullPath));

                // StreamWriter(path) overwrites any existing file and writes UTF-8.
                using (StreamWriter sw = new StreamWriter(backupSet.PathItem[0].Path))
                {
                    // Drop statements are included in the dump script alongside the object
                    // definitions.
                    psd.IncludeDrop = true;
                    psd.Backup(sw);
                    sw.Close();
                }

                conn.Close();
            }

        } 
        #endregion

        #region PostgreSQL

        public static string GetReposytoryPath(string originalFilePath, PathItem pathitem, BackupSet backupSet)
        {
            return "\\\\" + "PostgreSQL" + "\\" + Path.GetFileName(originalFilePath);
        } 
        #endregion
    }
}
