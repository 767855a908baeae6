using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using Pelridor.Client.ClientService;
using Pelridor.Client.ClientService.Managers;
using Pelridor.Client.ClientService.Remote;
using Pelridor.Client.Common.Entities;
using Pelridor.Client.Net;
using Pelridor.Client.Net.Repository;
using Pelridor.Common.Functionality.Description;
using Pelridor.Common.Security;
using Pelridor.Stubs.BackupServer;
using Xunit;

namespace Pelridor.Tests.ClientService
{
    /// <summary>
    /// A files project backed up twice (one file changed between the runs) by the service's upload code, from
    /// behind the product-key check (the stand-in refuses every key): the upload task made as createUploadTask
    /// makes it once the check passed, each file compared (SnapshotManager.CheckDuplicate) and sent by a
    /// BackupTask. Then listed, restored and deleted through the service's BackupSets and RestoreManager.
    /// </summary>
    public class FilesBackupRestoreTests : IDisposable
    {
        private const string ProjectName = "files";
        // A host of its own each time: the repository cache the service keeps in the profile folder is per host.
        private readonly string HostName = "testhost-" + Guid.NewGuid().ToString("N");
        private readonly string folder = Path.Combine(Path.GetTempPath(), "pelridor-files-" + Guid.NewGuid().ToString("N"));
        private readonly string source;
        private readonly Server server;
        private readonly BackupSets backupSets = new BackupSets();
        private readonly byte[] firstB;

        public FilesBackupRestoreTests()
        {
            source = Path.Combine(folder, "source");
            Directory.CreateDirectory(source);
            // The stand-in's data folder, when the test is told one (README: putting data on the stand-in).
            string data = Environment.GetEnvironmentVariable("PELRIDOR_TEST_SERVER_DATA");
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            server = new Server(new Store(data ?? Path.Combine(folder, "server"), "demo", "demo"), port, 1L << 30);
            server.Start();

            AuthenticationResult result;
            CurrentSession.Value = Pelridor.Client.Net.AuthenticationManager.Authenticate(server.RepositoryUri, "demo", new Password("demo"), "1.0.0.0", out result);
            if (CacheManager.Instance.WriteDirectory == null)
                CacheManager.Instance.WriteDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "pelridor-tests-profile")).FullName;
            SettingsManager.Instance.FilePath = Path.Combine(folder, "settings.xml");
            SettingsManager.Instance.CreateLocalAccount("demo", new Password("demo").HashAsString, null, null, null, true, false);
            // Mono's System.Web (HttpUtility in the service's databases, the REST API's web host), once started by an
            // earlier test, puts in a configuration system that in the test host (no entry assembly) reads no appSettings;
            // the service's MiniLogger reads LogFilePath from them, so the client's own system is put back first.
            Type clientSystem = typeof(ConfigurationManager).Assembly.GetType("System.Configuration.ClientConfigurationSystem");
            typeof(ConfigurationManager).GetMethod("ChangeConfigurationSystem", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new[] { Activator.CreateInstance(clientSystem, true) });
            CredentialsManager.Instance.Username = "demo";
            // Builds the repository cache, as the service does once the host is known.
            CredentialsManager.Instance.HostName = HostName;
            RemoteRepository.CreateHost(new PhysicalHost(HostName, HardwareId.DefaultValue), CurrentSession.Value);

            File.WriteAllText(Path.Combine(source, "a.txt"), "first a");
            File.WriteAllText(Path.Combine(source, "b.txt"), "first b, to be changed");
            File.WriteAllBytes(Path.Combine(source, "c.bin"), Enumerable.Range(0, 70000).Select(i => (byte)(i % 251)).ToArray());
            firstB = File.ReadAllBytes(Path.Combine(source, "b.txt"));
            backup();
            // Put on the stand-in for the restore view, the runs lie seconds apart: it tells points in time by the second.
            if (data != null)
                Thread.Sleep(2000);
            File.WriteAllText(Path.Combine(source, "b.txt"), "second b, longer than the first one");
            backup();
        }

        public void Dispose()
        {
            CurrentSession.Value = null;
            Cache.Value = null;
            server.Stop();
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// One run of the files project: as BackupManager.Backup runs it past createUploadTask's product-key check.
        /// </summary>
        private void backup()
        {
            BackupSet backupSet = new BackupSet { Name = ProjectName };
            BackupJob job = new BackupJob();
            PhysicalHost host = new PhysicalHost(HostName, HardwareId.DefaultValue);
            UploadTaskInfo task = BackgroundWorkManager.CreateUploadTask(host, ProjectName, 0, BackupType.Scheduled, CurrentSession.Value.GetDefaultEncryptionKey());
            foreach (string path in Directory.GetFiles(source))
            {
                string remotePath = remote(path);
                IComparisonResult comparison = SnapshotManager.Instance.CheckDuplicate(path, remotePath, backupSet, job, new Dictionary<string, Pelridor.Common.Win32.VolumeShadowCopy>(), host, null);
                // No snapshot copy: the task reads the file itself (a snapshot copy it deletes once sent).
                new BackupTask(new[] { new BackupTaskParams(remotePath, null, path, comparison, null) }, job, new ManualResetEvent(false), new FileProgressStruct(), backupSet, false)
                    .Execute(task, null, new List<string>());
            }
            BackgroundWorkManager.CloseUploadTask(task, new UploadTaskSummary());
        }

        private static string remote(string path)
        {
            return "\\" + path.Replace('/', '\\');
        }

        private string restore(params ClientFileInfo[] files)
        {
            string destination = Path.Combine(folder, "restored-" + Guid.NewGuid().ToString("N"));
            RestoreJob job = new RestoreJob { Files = files, DestinationPath = destination, FileOverriding = FileOverriding.AlwaysOverride };
            backupSets.RestoreStart(job);
            for (int i = 0; i < 300 && !job.JobFinished; i++)
                Thread.Sleep(100);
            Assert.True(job.JobFinished);
            Assert.Null(job.Error);
            return destination + source;
        }

        [Fact]
        public void ProjectRestoresIntoAnotherFolderWithTheSameBytes()
        {
            bool all;
            ClientFileInfo[] files = backupSets.GetAllFiles(HostName, ProjectName, null, out all).Items;

            string restored = restore(files);

            Assert.Equal(3, files.Length);
            foreach (string path in Directory.GetFiles(source))
                Assert.Equal(File.ReadAllBytes(path), File.ReadAllBytes(Path.Combine(restored, Path.GetFileName(path))));
        }

        [Fact]
        public void VersionsListHoldsOneVersionARun()
        {
            IVersionInfo[] changed = backupSets.GetFileVersions(HostName, ProjectName, remote(Path.Combine(source, "b.txt")));
            IVersionInfo[] unchanged = backupSets.GetFileVersions(HostName, ProjectName, remote(Path.Combine(source, "a.txt")));

            Assert.Equal(new long[] { firstB.Length, new System.IO.FileInfo(Path.Combine(source, "b.txt")).Length }, changed.Select(v => v.Size));
            Assert.Single(unchanged);
        }

        [Fact]
        public void OlderVersionRestoresItsOwnBytes()
        {
            string path = Path.Combine(source, "b.txt");
            IVersionInfo older = backupSets.GetFileVersions(HostName, ProjectName, remote(path)).OrderBy(v => v.VersionCreationDate).First();

            string restored = restore(new ClientFileInfo(ProjectName, remote(path), (VersionInfo)older));

            Assert.Equal(firstB, File.ReadAllBytes(Path.Combine(restored, "b.txt")));
        }

        [Fact]
        public void DeletedVersionLeavesTheListAndCannotBeDeletedAgain()
        {
            string path = remote(Path.Combine(source, "b.txt"));
            IVersionInfo older = backupSets.GetFileVersions(HostName, ProjectName, path).OrderBy(v => v.VersionCreationDate).First();

            backupSets.DeleteFileVersion(older);

            Assert.DoesNotContain(backupSets.GetFileVersions(HostName, ProjectName, path), v => v.VersionUID == older.VersionUID);
            Assert.Throws<PelridorExecutionException>(() => backupSets.DeleteFileVersion(older));
        }

        [Fact]
        public void DeletedFilesAndFolderLeaveTheProject()
        {
            bool all;
            string b = remote(Path.Combine(source, "b.txt"));

            // As the restore view deletes: the ticked files of the project, or by path with "" for all projects.
            backupSets.DeleteFiles(new[] { b }, HostName, ProjectName, true);
            string[] left = backupSets.GetAllFiles(HostName, ProjectName, null, out all).Items.Select(f => f.Path).ToArray();
            backupSets.DeleteFileVersionByPaths(new[] { remote(source) + "\\" }, "", HostName);
            // The service's cache refresh (RepositoryCacheManager) takes the server's changes.
            Cache.Value.UpdateVersions(new PhysicalHost(HostName, HardwareId.DefaultValue), CurrentSession.Value);

            Assert.Equal(new[] { "a.txt", "c.bin" }, left.Select(p => p.Substring(p.LastIndexOf('\\') + 1)).OrderBy(p => p));
            Assert.Empty(backupSets.GetFileVersions(HostName, ProjectName, b));
            Assert.Empty(backupSets.GetAllFiles(HostName, ProjectName, null, out all).Items);
        }
    }
}
