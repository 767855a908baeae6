using System;
using System.IO;
using FirebirdSql.Data.FirebirdClient;
using FirebirdSql.Data.Isql;
using FirebirdSql.Data.Services;
using Pelridor.Client.Common.Entities;

namespace Pelridor.Client.ClientService.Managers.Tools
{
    static class Firebird
    {
        static public bool TestFirebirdConnection(bool fileDirectly, Int32 port, string server, string user, string pass, string dbname)
        {
            FbConnectionStringBuilder csb = new FbConnectionStringBuilder();

            if (fileDirectly == false)
            {
                csb.Port = port;
                csb.DataSource = server;
            }
            else
            {
                csb.DataSource = "localhost";
            }

            csb.UserID = user;
            csb.Password = pass;
            csb.Database = dbname;

            using (FbConnection fbc = new FbConnection(csb.ConnectionString))
            {
                fbc.Open();
                // Read version number
                string ver = fbc.ServerVersion;
                fbc.Close();
            }
            return true;
        }

        static public void BackupFireBird(BackupSet backupSet)
        {

            FbConnectionStringBuilder csb = new FbConnectionStringBuilder();
            csb.UserID = backupSet.Firebird_User;
            csb.Password = backupSet.Firebird_Password;

            if (backupSet.Firebird_DbName != null)
            {
                csb.Port = backupSet.Firebird_Port;
                csb.DataSource = backupSet.Firebird_Server;
                csb.Database = backupSet.Firebird_DbName;
            }
            else
            {
                csb.DataSource = "localhost";
                csb.Database = backupSet.Firebird_FilePath;
            }

            string buFile = backupSet.PathItem[0].Path;

            if (Path.GetFileName(backupSet.PathItem[0].Path) == backupSet.PathItem[0].Path)
            {
                buFile = Path.Combine(SnapshotManager.Instance.GetTempPath(), backupSet.PathItem[0].Path);
            }

            backupSet.PathItem[0].Path = buFile;

            if (System.IO.File.Exists(buFile)) 
            {
                System.IO.File.Delete(buFile);
            }

            System.IO.Directory.CreateDirectory(Path.GetDirectoryName(buFile));

            using (FbConnection fbc = new FbConnection(csb.ConnectionString))
            {
                FbBackup backup = new FbBackup();

                backup.ConnectionString = csb.ToString();
                backup.BackupFiles.Add(new FbBackupFile(buFile, 2048));
                backup.Verbose = true;
                backup.Options = FbBackupFlags.IgnoreLimbo;

                backup.Execute();
            }
        }
    }
}
