/*
 * Runs SQL Server work through the shared Database.Instance object: connection tests, listing user
 * databases, building connection strings, running BACKUP statements, finding instances on the
 * network, deleting produced files and mapping backup files to a repository path. Each public
 * method that queries first overwrites Database.Instance.ConnectionString, so the connection set
 * by the last call stays in effect for whatever runs next. BackupMSSql works out the output
 * folder, backs up one or all user databases through BackupMSSqlExec, and records the resulting
 * files as PathItem entries on the backup set. ReleaseResources later deletes those recorded
 * files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Pelridor.Client.Common;
using Pelridor.Client.Common.Entities;
using Pelridor.Client.Common.LogDB;
using NLog;
using Pelridor.Common.Win32;
using System.Data.Sql;
using System.Data;
using FirebirdSql.Data.FirebirdClient;

using Devart.Data.PostgreSql;
using Pelridor.Properties;

namespace Pelridor.Client.ClientService.Managers.Tools
{
    static class MsSQL
    {
        public static bool TestConnect(string connectString, string loginInpersonalize, string password)
        {
            // Stays null when no login is given, and the query then runs under the current process
            // identity.
            Impersonation imp = null;
            if (!string.IsNullOrEmpty(loginInpersonalize))
            {
                imp = ImpersonationUser(loginInpersonalize, password);
            }
            // This sets state on the shared singleton, and it remains set after the method
            // returns.
            Database.Instance.ConnectionString = connectString;
            try
            {
                // The rows are discarded, and any connection or query failure propagates. The
                // method therefore either returns true or throws, and never returns false.
                Database.Instance.ExecuteEntities("SELECT  name FROM master.dbo.sysdatabases");
            }
            finally
            {
                // The finally block ends the impersonation even when the query throws.
                if (imp != null)
                {
                    imp.Dispose();
                }
            }
            return true;
        }
        public static string[] GetDatabases(string connectString, string loginInpersonalize, string password)
        {
            Impersonation imp = null;
            if (!string.IsNullOrEmpty(loginInpersonalize))
            {
                imp = ImpersonationUser(loginInpersonalize, password);
            }
            Database.Instance.ConnectionString = connectString;

            List<string> dbs = new List<string>();
            try
            {
                // System databases are filtered out by name, and each remaining row's "name"
                // column is read as a string.
                foreach (Pelridor.Client.Common.Entity e in Database.Instance.ExecuteEntities("SELECT [name] FROM master.dbo.sysdatabases where name not in ('Master','tempdb','model','msdb')"))
                {
                    dbs.Add((string)e["name"]);
                }
            }
            finally
            {
                if (imp != null)
                {
                    imp.Dispose();
                }
            }

            return dbs.ToArray();
        }

        private static Impersonation ImpersonationUser(string loginInpersonalize, string password)
        {
            Impersonation imp = null;

            // The login is split at the first backslash, so "CORP\svc" gives domain "CORP" and
            // user "svc", and "CORP\a\b" gives user "a\b". A login without a backslash goes to the
            // two-argument constructor.
            int idx = loginInpersonalize.IndexOf('\\');

            if (idx > -1)
            {
                string domain = loginInpersonalize.Substring(0, idx);
                string user = loginInpersonalize.Substring(idx + 1, loginInpersonalize.Length - idx - 1);
                imp = new Impersonation(domain, user, password);
            }
            else
            {
                imp = new Impersonation(loginInpersonalize, password);
            }
            return imp;
        }

        /// <summary>
        /// Values are inserted as given. For example, (true, "srv\SQL", true, _, _, "Sales") gives
        /// "Data Source=srv\SQL;Integrated Security=True;Initial Catalog=Sales;", while a false
        /// trustedConn adds user and password keys instead of integrated security.
        /// </summary>
        public static string BuildMSSQLConnString(bool withDbName, string instance, bool trustedConn, string user, string password, string database)
        {
            string connString = "Data Source=" + instance + ";";
            if (trustedConn)
            {
                connString += "Integrated Security=True;";
            }
            else
            {
                connString += "Persist Security Info=True;";
                connString += "User Id=" + user + ";";
                connString += "Password=" + password + ";";

            }
            if (withDbName)
            {
                connString += "Initial Catalog=" + database + ";";
            }

            return connString;
        }

        public static void BackupMSSql(BackupSet backupSet, BackupJob backupJob)
        {
            // Builds the same string as BuildMSSQLConnString without a catalog. Only an explicit
            // true selects integrated security; null or false uses the stored user and password.
            string connectString = "Data Source=" + backupSet.MssqlBackup_Server + ";";
            if (backupSet.MssqlBackup_TrustedConnn == true)
            {
                connectString += "Integrated Security=True;";
            }
            else
            {
                connectString += "Persist Security Info=True;";
                connectString += "User Id=" + backupSet.MssqlBackup_User + ";";
                connectString += "Password=" + backupSet.MssqlBackup_Password + ";";
            }
            Database.Instance.ConnectionString = connectString;
            string filepath = "";
            string filepath2 = "";

            // A folder value like "D:\bak;\\host\bak" is split into the path the server writes to
            // ("D:\bak") and the path recorded for later steps ("\\host\bak"). Only the first two
            // parts are used. A ';' at position 0 fails the > 0 test, so the whole value is then
            // used as one folder.
            if (!string.IsNullOrEmpty(backupSet.MssqlBackup_Folder) && backupSet.MssqlBackup_Folder.IndexOf(';')> 0)
            {
                string[] ftr = backupSet.MssqlBackup_Folder.Split(';');
                filepath = ftr[0];
                filepath2 = ftr[1];
            }

            // With no usable first part, the folder falls back to the snapshot temp path when
            // nothing is configured, or otherwise to the whole configured value.
            if (string.IsNullOrEmpty(filepath)) 
            {
                if (string.IsNullOrEmpty(backupSet.MssqlBackup_Folder))
                {
                    filepath = SnapshotManager.Instance.GetTempPath();
                }
                else
                {
                    filepath = backupSet.MssqlBackup_Folder;
                }
            }
            // The nullable flag must be exactly true; null or false takes the single-database
            // branch.
            if (backupSet.MssqlBackup_AllDataBase == true)
            {
                Pelridor.Client.Common.Entity[] dbs = BackupMSSqlDataBase();
                string outputFilePath;
                string databaseName;
                List<PathItem> pathitems = new List<PathItem>();
                foreach (Pelridor.Client.Common.Entity db in dbs)
                {
                    string status = (string)db["status"];
                    databaseName = (string)db["name"];
                    outputFilePath = System.IO.Path.Combine(filepath, databaseName + ".bak");
                    // The status comes from BackupMSSqlDataBase. Anything other than "ONLINE"
                    // (including the "OFFLINE" that the query substitutes) is logged as warning
                    // W1013 and skipped.
                    if (status != "ONLINE")
                    {
                        backupJob.LogEntry.addDetaile(new LogDetailesEntry(DateTime.Now, "", "W1013", string.Format(GlobalErrors.W1013, databaseName, status), "", LogEntryType.Warning));
                        continue;
                    }
                    else
                    {
                        // A failure is logged per database and the loop moves on, so a failed
                        // database simply gets no PathItem.
                        try
                        {
                            BackupMSSqlExec(backupSet, outputFilePath, databaseName);
                            if (!string.IsNullOrEmpty(filepath2))
                            {
                                // The server writes under filepath, but the recorded path uses the
                                // same file name under filepath2.
                                pathitems.Add(new PathItem(System.IO.Path.Combine(filepath2, databaseName + ".bak")));
                            }
                            else
                            {
                                pathitems.Add(new PathItem(outputFilePath));
                            }
                        }
                        catch (System.Exception ex)
                        {
                            nlogger.ErrorException("MsSQL.BackupMSSql(BackupSet backupSet)", ex);
                            backupJob.LogEntry.addDetaile(new LogDetailesEntry(DateTime.Now, "", "", ex.Message, "", LogEntryType.Error));
                        }
                    }
                }
                // Replaces the whole PathItem array with only the databases that succeeded.
                backupSet.PathItem = pathitems.ToArray();
            }
            else
            {
                // In the single-database branch without a second path, the target comes from the
                // existing PathItem[0]. The folder resolved above is then unused, and the set must
                // already hold at least one PathItem.
                string outputFilePath;
                if (!string.IsNullOrEmpty(filepath2))
                {
                    outputFilePath = System.IO.Path.Combine(filepath, backupSet.MssqlBackup_DbName + ".bak");
                }
                else
                {
                    outputFilePath = backupSet.PathItem[0].Path;
                }
                if (!string.IsNullOrEmpty(filepath2))
                {
                   backupSet.PathItem[0].Path = System.IO.Path.Combine(filepath2, backupSet.MssqlBackup_DbName + ".bak");
                }
                else
                {
                    backupSet.PathItem[0].Path = outputFilePath;   
                }
                BackupMSSqlExec(backupSet, outputFilePath, backupSet.MssqlBackup_DbName);
            }
        }

        /// <summary>
        /// DATABASEPROPERTYEX returns a null collation for databases that are not available, so
        /// those rows report 'OFFLINE' instead of their Status value.
        /// </summary>
        private static Pelridor.Client.Common.Entity[] BackupMSSqlDataBase()
        {
            return Database.Instance.ExecuteEntities(@"SELECT name, case when DATABASEPROPERTYEX(name, 'Collation') is null then 'OFFLINE' else DATABASEPROPERTYEX(name, 'Status') end as status FROM master.dbo.sysdatabases where name not in ('Master','tempdb','model','msdb')");
        }

        /// <summary>
        /// Doubles ']' so the name fits inside a [ ] identifier, for example "a]b" becomes "a]]b".
        /// A null input returns null.
        /// </summary>
        private static string QuoteName(string name)
        {
            return name == null ? null : name.Replace("]", "]]");
        }

        /// <summary>
        /// Doubles single quotes for use inside an N'...' literal, for example "O'Neil" becomes
        /// "O''Neil".
        /// </summary>
        private static string QuoteString(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private static void BackupMSSqlExec(BackupSet backupSet, string outputFile, string databaseName)
        {
            // The folder is created on this machine, which matters when the server writes to a
            // local path on the same host.
            Directory.CreateDirectory(Path.GetDirectoryName(outputFile));

            // An explicit false for Differential removes any previous file first, because NOINIT
            // would otherwise append the new backup set to it.
            if (backupSet.MssqlBackup_Differential != null)
            {
                if (backupSet.MssqlBackup_Differential == false && File.Exists(outputFile))
                {
                    File.Delete(outputFile);
                }
            }

            string sql = string.Format(@"BACKUP DATABASE [{0}] TO  DISK = N'{1}' WITH NOFORMAT, NOINIT,  NAME = N'{2}', SKIP, REWIND, NOUNLOAD,  STATS = 10", new object[] { QuoteName(databaseName), QuoteString(outputFile), QuoteString(databaseName + "_Backup") });
            string sqldifferential = string.Format(@"BACKUP DATABASE [{0}] TO  DISK = N'{1}' WITH DIFFERENTIAL, NOFORMAT, NOINIT,  NAME = N'{2}', SKIP, REWIND, NOUNLOAD,  STATS = 10", new object[] { QuoteName(databaseName), QuoteString(outputFile), QuoteString(databaseName + "_Backup") });
            string sqllog = string.Format(@"BACKUP LOG [{0}] TO  DISK = N'{1}' WITH NOFORMAT, NOINIT,  NAME = N'{2}'", QuoteName(databaseName), QuoteString(outputFile), QuoteString(databaseName + "_Backup"));

            bool full = true;

            // A differential backup is chosen only when differentials are on and the base file
            // already exists; otherwise a full backup runs.
            if (backupSet.MssqlBackup_Differential == true && File.Exists(outputFile))
            {
                full = false;
            }
            // A missing counter is seeded from FullValue, which makes the check below force a full
            // backup on that run.
            if (backupSet.MssqlBackup_DifferentialCount == null)
            {
                backupSet.MssqlBackup_DifferentialCount = backupSet.MssqlBackup_FullValue;
            }
            
            // A full backup is forced when Full is true and FullValue - 1 <= DifferentialCount.
            // For example, FullValue 5 with a count of 4 gives 4 <= 4, so the backup is full. A
            // count of 3 keeps the differential. Nothing here changes the count.
            if (backupSet.MssqlBackup_Full != null)
            {
                if (backupSet.MssqlBackup_DifferentialCount != null)
                {
                    if (backupSet.MssqlBackup_FullValue != null)
                    {
                        if (backupSet.MssqlBackup_Full == true)
                        {
                            if (backupSet.MssqlBackup_FullValue - 1 <= backupSet.MssqlBackup_DifferentialCount)
                            {
                                full = true;
                            }
                        }
                    }
                }
            }

            // Log mode runs only BACKUP LOG and returns before the full/differential choice, so
            // the file is never deleted here and the log backup is appended to it.
            if (backupSet.MssqlBackup_Log == true)
            {
                Database.Instance.ExecuteNonQuery(sqllog);
                return;
            }

            if (full)
            {
                // A full backup starts a fresh file, so later differentials append to a file that
                // holds only this full backup.
                if (File.Exists(outputFile))
                {
                    File.Delete(outputFile);
                }
                Database.Instance.ExecuteNonQuery(sql);
            }
            else
            {
                Database.Instance.ExecuteNonQuery(sqldifferential);
            }
        }

        /// <summary>
        /// Запрос списка доступных экземпляров SQL Server.
        /// </summary>
        public static string[] GetSqlInstances()
        {
            // Each row is an instance found by SqlDataSourceEnumerator; the result depends on
            // which servers answer the network query.
            DataRowCollection rows = SqlDataSourceEnumerator.Instance.GetDataSources().Rows;
            string[] list = new string[rows.Count];
            string serverName = "";
            string instanceName = "";

            for (int i = 0; i < rows.Count; i++)
            {
                serverName = Convert.ToString(rows[i]["ServerName"]);
                instanceName = Convert.ToString(rows[i]["InstanceName"]);

                // A default instance has an empty InstanceName and is listed as the bare server
                // name; a named instance is listed as "SERVER\INSTANCE".
                if (string.IsNullOrEmpty(instanceName))
                    list[i] = serverName;
                else
                    list[i] = serverName + "\\" + instanceName;
            }
            return list;
        }

        /// <summary>
        /// Files are deleted only when Differential is exactly false; with true or null they stay
        /// as the base for later differentials. The first failed delete ends the loop and is only
        /// logged.
        /// </summary>
        public static void ReleaseResources(BackupSet backupSet)
        {
            try 
            {
                if (backupSet.MssqlBackup_Differential == false)
                {
                    foreach (PathItem pathItem in backupSet.PathItem)
                    {
                        File.Delete(pathItem.Path);
                    }                    
                }
            }
            catch (Exception ex)
            {
                nlogger.ErrorException("MSSQL ReleaseResources", ex);
            }            
        }

        private static NLog.Logger nlogger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Only the file name is kept, so "C:\x\Sales.bak" maps to "\\Microsoft SQL
        /// Server\Sales.bak"; pathitem and backupSet are not used.
        /// </summary>
        public static string GetReposytoryPath(string originalFilePath, Pelridor.Client.Common.Entities.PathItem pathitem, Pelridor.Client.Common.Entities.BackupSet backupSet)
        {
            return "\\\\" + "Microsoft SQL Server" + "\\" + Path.GetFileName(originalFilePath);
        }
    }
}
