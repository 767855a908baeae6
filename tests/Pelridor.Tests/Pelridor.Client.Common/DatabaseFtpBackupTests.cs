using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using FirebirdSql.Data.FirebirdClient;
using FirebirdSql.Data.Services;
using MySql.Data.MySqlClient;
using Npgsql;
using Pelridor.Client.ClientService.Managers.Tools;
using Pelridor.Client.ClientService.Remote;
using Pelridor.Client.Common;
using Pelridor.Client.Common.Entities;
using Xunit;

namespace Pelridor.Tests.ClientService
{
    /// <summary>
    /// The database and FTP jobs as BackupManager runs them after its licence checks, against the
    /// servers .ci/servers starts on 127.0.0.1 with its accounts.
    /// </summary>
    public class DatabaseFtpBackupTests : IDisposable
    {
        private const string firebirdAccount = "User=SYSDBA;Password=masterkey;DataSource=127.0.0.1;";
        private readonly string dir = Path.Combine(Path.GetTempPath(), "dbbackup-" + Guid.NewGuid().ToString("N"));
        private readonly string name = "pelridor_" + Guid.NewGuid().ToString("N").Substring(0, 8);

        public DatabaseFtpBackupTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        [Fact]
        public void MySqlDatabaseIsListedAndDumpedWithItsRows()
        {
            // The wizard page's connection string.
            string server = "Server=127.0.0.1;Uid=pelridor;Pwd=pelridor;Port=3306;";
            using (MySqlConnection conn = new MySqlConnection(server))
            {
                conn.Open();
                new MySqlCommand("CREATE DATABASE " + name + "; CREATE TABLE " + name + ".t (v varchar(20))", conn).ExecuteNonQuery();
                MySqlCommand insert = new MySqlCommand("INSERT INTO " + name + ".t VALUES (@v)", conn);
                insert.Parameters.AddWithValue("@v", "mysql row");
                insert.ExecuteNonQuery();
            }
            try
            {
                Assert.True(MySQLTools.TestConnect(server + "Database=mysql;allowzerodatetime = true "));
                Assert.Contains(name, MySQLTools.GetDatabases(server + "Database=mysql;allowzerodatetime = true "));

                BackupSet set = new BackupSet { MySQLBackup = new MySQL { ConnectString = server + "Database=" + name + ";allowzerodatetime = true " } };
                set.PathItem = new[] { new PathItem(Path.Combine(dir, name + ".sql")) };
                MySQLTools.BackupMySQL(set);

                Assert.Contains("mysql row", File.ReadAllText(set.PathItem[0].Path));
            }
            finally
            {
                using (MySqlConnection conn = new MySqlConnection(server))
                {
                    conn.Open();
                    new MySqlCommand("DROP DATABASE " + name, conn).ExecuteNonQuery();
                }
            }
        }

        [Fact]
        public void PostgreSqlDumpHoldsTheTablesRows()
        {
            string server = "host=127.0.0.1;user id=pelridor;Password=pelridor;Port=5432;";
            using (NpgsqlConnection conn = new NpgsqlConnection(server + "Database=postgres"))
            {
                conn.Open();
                new NpgsqlCommand("CREATE DATABASE " + name, conn).ExecuteNonQuery();
            }
            try
            {
                using (NpgsqlConnection conn = new NpgsqlConnection(server + "Database=" + name))
                {
                    conn.Open();
                    new NpgsqlCommand("CREATE TABLE t (v varchar(20))", conn).ExecuteNonQuery();
                    NpgsqlCommand insert = new NpgsqlCommand("INSERT INTO t VALUES (@v)", conn);
                    insert.Parameters.AddWithValue("v", "postgres row");
                    insert.ExecuteNonQuery();
                }

                BackupSet set = new BackupSet { PostgreSqlBackup = new PostgreSql { ConnectString = server + "Database=" + name + ";" } };
                set.PathItem = new[] { new PathItem(Path.Combine(dir, name + ".bak")) };
                PostgreSQLTools.BackupPostgreSQL(set);

                string dump = File.ReadAllText(set.PathItem[0].Path);
                Assert.Contains("postgres row", dump);
                Assert.Contains("DROP TABLE", dump);
            }
            finally
            {
                NpgsqlConnection.ClearAllPools();
                using (NpgsqlConnection conn = new NpgsqlConnection(server + "Database=postgres"))
                {
                    conn.Open();
                    new NpgsqlCommand("DROP DATABASE " + name, conn).ExecuteNonQuery();
                }
            }
        }

        [Fact]
        public void FirebirdBackupsOfBothModesRestoreWithTheRows()
        {
            string database = Path.Combine(dir, "shop.fdb");
            FbConnection.CreateDatabase(firebirdAccount + "Database=" + database);
            using (FbConnection conn = new FbConnection(firebirdAccount + "Database=" + database))
            {
                conn.Open();
                new FbCommand("CREATE TABLE t (v varchar(20))", conn).ExecuteNonQuery();
                FbCommand insert = new FbCommand("INSERT INTO t VALUES (@v)", conn);
                insert.Parameters.AddWithValue("@v", "firebird row");
                insert.ExecuteNonQuery();
            }
            FbConnection.ClearAllPools();

            // The wizard's "database file" mode (path only) and its server mode.
            BackupSet fileMode = new BackupSet { Firebird_User = "SYSDBA", Firebird_Password = "masterkey", Firebird_FilePath = database };
            BackupSet serverMode = new BackupSet { Firebird_User = "SYSDBA", Firebird_Password = "masterkey", Firebird_Server = "127.0.0.1", Firebird_Port = 3050, Firebird_DbName = database };
            foreach (BackupSet set in new[] { fileMode, serverMode })
            {
                string restored = Path.Combine(dir, Guid.NewGuid().ToString("N") + ".fdb");
                set.PathItem = new[] { new PathItem(Path.Combine(dir, Guid.NewGuid().ToString("N") + ".fbk")) };
                Firebird.BackupFireBird(set);

                FbRestore restore = new FbRestore { ConnectionString = firebirdAccount + "Database=" + restored, Verbose = true };
                restore.BackupFiles.Add(new FbBackupFile(set.PathItem[0].Path));
                restore.Execute();
                using (FbConnection conn = new FbConnection(firebirdAccount + "Database=" + restored))
                {
                    conn.Open();
                    Assert.Equal("firebird row", new FbCommand("SELECT v FROM t", conn).ExecuteScalar());
                }
                FbConnection.ClearAllPools();
            }
        }

        [Fact]
        public void FirebirdWrongPasswordShowsTheServersMessageOverRemoting()
        {
            // Remoting hands the service's exception to the GUI serialized: the provider's own
            // exception type is not serializable, its message is what the wizard shows.
            Exception error = Assert.ThrowsAny<Exception>(() => new BackupSets().TestFirebirdConnection(false, 3050, "127.0.0.1", "SYSDBA", "wrong", Path.Combine(dir, "none.fdb")));
            using (MemoryStream stream = new MemoryStream())
            {
                BinaryFormatter formatter = new BinaryFormatter();
                formatter.Serialize(stream, error);
                stream.Position = 0;
                Assert.Contains("user name and password are not defined", ((Exception)formatter.Deserialize(stream)).Message);
            }
        }

        [Fact]
        public void FtpDownloadsAreByteIdenticalWithTheServersTimes()
        {
            // Text with bare line feeds changes when a server honouring ASCII sends it as ASCII.
            byte[] text = Encoding.ASCII.GetBytes("one\ntwo\nthree\n");
            byte[] binary = Enumerable.Range(0, 256).Select(i => (byte)i).ToArray();
            FtpBackupSetConfig config = new FtpBackupSetConfig { Host = "127.0.0.1", Port = 21, User = "pelridor", Password = "pelridor", RootFolder = "/" + name };
            DateTime uploaded = DateTime.UtcNow;
            using (FluentFTP.FtpClient ftp = new FluentFTP.FtpClient("127.0.0.1", 21, "pelridor", "pelridor"))
            {
                ftp.Upload(binary, config.RootFolder + "/a.bin", FluentFTP.FtpRemoteExists.Overwrite, true);
                ftp.Upload(text, config.RootFolder + "/sub/b.txt", FluentFTP.FtpRemoteExists.Overwrite, true);
                ftp.Upload(text, config.RootFolder + "/sub/c.txt", FluentFTP.FtpRemoteExists.Overwrite, true);
            }

            // Times are checked where the local time is not UTC.
            string zone = Environment.GetEnvironmentVariable("TZ");
            Environment.SetEnvironmentVariable("TZ", "Asia/Kolkata");
            TimeZoneInfo.ClearCachedData();
            try
            {
                PathItem[] items = Ftp.GetFilesList(config).OrderBy(p => p.Path).ToArray();
                Ftp.InitFtpConnect(config);
                foreach (PathItem item in items)
                {
                    string dest = Path.Combine(dir, Path.GetFileName(item.Path));
                    Assert.True(Ftp.Download(config, item.Path, dest, new BackupJob(), item));
                    Assert.Equal(item.Path.EndsWith(".bin") ? binary : text, File.ReadAllBytes(dest));
                    Assert.InRange(File.GetLastWriteTimeUtc(dest), uploaded.AddMinutes(-1), uploaded.AddMinutes(1));
                }
                Ftp.CloseFtpConnect(config);
                Assert.Equal(3, items.Length);
            }
            finally
            {
                Environment.SetEnvironmentVariable("TZ", zone);
                TimeZoneInfo.ClearCachedData();
            }
        }
    }
}
