using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Pelridor.Client.ClientApplication.Controls;
using Pelridor.Client.ClientApplication.Forms;
using Pelridor.Client.ClientService.Managers;
using Pelridor.Client.ClientService.Remote;
using Pelridor.Client.Common.Entities;
using Pelridor.Client.Net.Repository.UserLog;
using Xunit;

namespace Pelridor.Tests.ClientService
{
    public class BackupSetsTests
    {
        [Fact]
        public void ProjectFromTheWizardIsAddedAndReadBack()
        {
            string path = Path.Combine(Path.GetTempPath(), "settings-" + Guid.NewGuid().ToString("N") + ".xml");
            try
            {
                SettingsManager.Instance.FilePath = path;
                SettingsManager.Instance.CreateLocalAccount("demo", "hash", null, null, null, true, false);
                // The signed-in user, as sign-in leaves it (the setter's log tag needs the service's config).
                typeof(CredentialsManager).GetField("username", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(CredentialsManager.Instance, "demo");

                // What the wizard's OK hands to BackupView: a new set with name, type and paths.
                BackupSet backupSet = new BackupSet();
                backupSet.Name = "Docs";
                backupSet.BackupSetBackupType = BackupSet.BackupType.File;
                backupSet.PathItem = new[] { new PathItem { Path = "/tmp/docs" } };
                BackupSets service = new BackupSets();
                service.AddBackupSet(backupSet);

                // The service adds it on a pool thread.
                for (int i = 0; i < 50 && SettingsManager.Instance.GetBackupSets().Count == 0; i++)
                    Thread.Sleep(100);
                BackupSet read = SettingsManager.Instance.GetBackupSets().Single();

                Assert.Equal("Docs", read.Name);
                Assert.Equal(BackupSet.BackupType.File, read.BackupSetBackupType);
                Assert.Equal("/tmp/docs", read.PathItem.Single().Path);
            }
            finally
            {
                File.Delete(path);
                File.Delete(path + "bak");
            }
        }

        [Fact]
        public void OutlookFolderCheckLeavesTheFilesInTheFolder()
        {
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "outlook-" + Guid.NewGuid().ToString("N"))).FullName;
            try
            {
                File.WriteAllText(Path.Combine(folder, "test.txt"), "my notes");
                BackupSet backupSet = new BackupSet();
                backupSet.Outlook_File = Path.Combine(folder, "mail.pst");
                backupSet.Outlook_Folder = folder;

                using (BWMsOutlookControl page = new BWMsOutlookControl())
                {
                    page.SetBackupSet(backupSet);
                    Assert.True(page.ValidateControl());
                }

                Assert.Equal("my notes", File.ReadAllText(Path.Combine(folder, "test.txt")));
                Assert.Single(Directory.GetFiles(folder));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void EditedMySqlProjectKeepsItsOwnConnectString()
        {
            // A project saved from the wizard's advanced mode: the typed string is what the job connects with.
            const string typed = "Server=db1;Uid=backup;Pwd=secret;Port=3307;Database=shop;";
            BackupSet backupSet = new BackupSet();
            backupSet.MySQLBackup = new MySQL { TmpFolder = "/tmp", ConnectStringAdvace = typed, ConnectString = typed };

            using (BWMySqlUserControl page = new BWMySqlUserControl())
            {
                page.SetBackupSet(backupSet);
                page.UpdateBackupSet();
            }

            Assert.Equal(typed, backupSet.MySQLBackup.ConnectStringAdvace);
            Assert.Equal(typed, backupSet.MySQLBackup.ConnectString);
        }

        [Fact]
        public void EditedFirebirdProjectKeepsItsServer()
        {
            BackupSet backupSet = new BackupSet { Firebird_Server = "db1", Firebird_Port = 3050, Firebird_DbName = "shop", Firebird_Folder = "/tmp" };

            using (BWFirebirdControl page = new BWFirebirdControl())
            {
                page.SetBackupSet(backupSet);
                page.UpdateBackupSet();
            }

            Assert.Equal("db1", backupSet.Firebird_Server);
        }

        [Fact]
        public void FolderAddedFromTheShellKeepsASiblingWithTheSameBeginning()
        {
            // What shelMenuProject merges: the project's folders, then the folders it was handed.
            PathItem[] paths = { new PathItem("/tmp/me/ab"), new PathItem("/tmp/me/a/b"), new PathItem("/tmp/me/a") };
            MethodInfo removeOverlapped = typeof(MainSplash).GetMethod("RemoveOverlappedPaths", BindingFlags.NonPublic | BindingFlags.Instance);

            PathItem[] kept = (PathItem[])removeOverlapped.Invoke(FormatterServices.GetUninitializedObject(typeof(MainSplash)), new object[] { paths });

            Assert.Equal(new[] { "/tmp/me/ab", "/tmp/me/a" }, kept.Select(p => p.Path));
        }

        [Fact]
        public void ServiceStopsWhileTheNewProjectsUserLogWaitsForASession()
        {
            string path = Path.Combine(Path.GetTempPath(), "settings-" + Guid.NewGuid().ToString("N") + ".xml");
            try
            {
                SettingsManager.Instance.FilePath = path;
                SettingsManager.Instance.CreateLocalAccount("demo", "hash", null, null, null, true, false);
                typeof(CredentialsManager).GetField("username", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(CredentialsManager.Instance, "demo");

                // The user log the GUI queues for a new project, while no session is signed in.
                UserLogManager.Instance.Add(ActionIdUserLog.CreateProject, UserLogLevel.Info, new SettingsLogEntry { Name = "Docs", Type = "File" });
                UserLogManager.Instance.Start();
                Thread.Sleep(2500);

                Assert.True(Task.Run(() => UserLogManager.Instance.Stop()).Wait(10000));
            }
            finally
            {
                File.Delete(path);
                File.Delete(path + "bak");
            }
        }
    }
}
