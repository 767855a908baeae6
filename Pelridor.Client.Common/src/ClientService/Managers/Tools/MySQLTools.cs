/*
 * Tests MySQL connections, lists databases and writes a dump with MySqlBackup to the file named by
 * the backup set's first PathItem. A bare file name is resolved under the snapshot temp folder and
 * written back to the PathItem, so later steps see the absolute path. GetReposytoryPath maps a
 * dump file to "\\MySQL\" plus its file name.
 */
using System;
using System.Collections.Generic;

using System.IO;
using System.Management.Automation;
using System.Management.Automation.Host;
using System.Management.Automation.Runspaces;


using NLog;
using Pelridor.Client.Common.Entities;

using Pelridor.Common.Cryptography;
using Pelridor.Common.IO;
using MySql.Data.MySqlClient;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using Devart.Data.PostgreSql;
using System.Data.Common;

namespace Pelridor.Client.ClientService.Managers.Tools
{
    class MySQLTools
    {

        #region "MySQL methods"

        /// <summary>
        /// Returns true once the connection opens; any failure is rethrown.
        /// </summary>
        public static bool TestConnect(string connectString)
        {
            try
            {
                using (MySqlConnection mc = new MySqlConnection(connectString))
                {
                    mc.Open();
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
        /// Any exception is swallowed, and the method returns whatever names were read before the
        /// failure, possibly none.
        /// </summary>
        public static string[] GetDatabases(string connectString)
        {
            List<string> dbs = new List<string>();
            try
            {
                using (MySqlConnection mc = new MySqlConnection(connectString))
                {
                    using (MySqlCommand cmd = mc.CreateCommand())
                    {
                        cmd.CommandText = "SHOW DATABASES;";
                        mc.Open();
                        using (MySqlDataReader reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                // Every column of each row is added; SHOW DATABASES returns one
                                // column, so each row yields one name.
                                for (int i = 0; i < reader.FieldCount; i++)
                                {
                                    dbs.Add(reader.GetValue(i).ToString());
                                }
                            }
                        }
                        mc.Close();
                    }
                }
            }
            catch (Exception ex)
            {
            }

            return dbs.ToArray();
        }

        public static void BackupMySQL(BackupSet backupSet)
        {
            // A backup set without MySQL settings is left untouched.
            if (backupSet.MySQLBackup == null)
            {
                return;
            }
           
            using (MySqlConnection conn = new MySqlConnection(backupSet.MySQLBackup.ConnectString))
            {
                using (MySqlCommand cmd = new MySqlCommand())
                {
                    using (MySqlBackup bk = new MySqlBackup(cmd))
                    {
                        cmd.Connection = conn;
                        conn.Open();
                        string fullPath;
                        // A path with no folder part equals its own file name. For example,
                        // "shop.sql" becomes "<temp>\shop.sql", while "D:\dumps\shop.sql" is kept
                        // as is.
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
                        // The command must already have its connection set and opened before the
                        // export runs.
                        bk.ExportToFile(fullPath);
                        conn.Close();
                    }
                }
            }
        } 
        #endregion

        #region MySQL

        public static string GetReposytoryPath(string originalFilePath, PathItem pathitem, BackupSet backupSet)
        {
            return "\\\\" + "MySQL" + "\\" + Path.GetFileName(originalFilePath);
        } 
        #endregion
    }
}
