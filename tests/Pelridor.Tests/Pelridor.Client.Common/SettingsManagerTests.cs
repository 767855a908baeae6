using System;
using System.IO;
using Pelridor.Client;
using Pelridor.Client.ClientService.Managers;
using Pelridor.Client.Common.Entities;
using Pelridor.Client.Net.Repository;
using Xunit;

namespace Pelridor.Tests.ClientService
{
    public class SettingsManagerTests
    {
        [Fact]
        public void ProxyAndUpdateDateSurviveSavingAndLoading()
        {
            string path = Path.Combine(Path.GetTempPath(), "settings-" + Guid.NewGuid().ToString("N") + ".xml");
            try
            {
                SettingsManager.Instance.FilePath = path;
                SettingsManager.Instance.SetProxySettings(new ProxySettings("proxy.example", 3128, "user", "secret", ProxyType.HTTP));
                SettingsManager.Instance.SetNextUpdateDate(new DateTime(2027, 1, 2));

                // Setting the path loads the file again.
                SettingsManager.Instance.FilePath = path;
                ProxySettings proxy = SettingsManager.Instance.GetProxySettings();

                Assert.Equal("proxy.example", proxy.Server);
                Assert.Equal(3128, proxy.Port);
                Assert.Equal("user", proxy.UserName);
                Assert.Equal("secret", proxy.Password);
                Assert.Equal(ProxyType.HTTP, proxy.Type);
                Assert.Equal(new DateTime(2027, 1, 2), SettingsManager.Instance.GetNextUpdateDate());
                // The file is protected, not plain XML.
                Assert.NotEqual((byte)'<', File.ReadAllBytes(path)[0]);
            }
            finally
            {
                File.Delete(path);
                File.Delete(path + "bak");
            }
        }

        [Fact]
        public void ExportedProjectComesBackByImport()
        {
            string folder = Path.Combine(Path.GetTempPath(), "settings-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                SettingsManager.Instance.FilePath = Path.Combine(folder, "settings.dat");
                SettingsManager.Instance.CreateLocalAccount("demo", "hash", null, null, null, true, false);
                Schedule schedule = new Schedule(TaskRepeat.everyWeek, DateTime.MinValue, null, new DateTime(2027, 1, 4, 14, 25, 0), new DayOfWeek[] { DayOfWeek.Monday }, DateTime.MinValue, 0, DayOfWeek.Monday);
                SettingsManager.Instance.GetLocalAccount("demo").BackupSets = new BackupSet[] { new BackupSet("proj1", "", true, false, null, new PathItem[] { new PathItem("/srv/docs") }, schedule, new Filter()) };
                SettingsManager.Instance.ExportBackupSetToFile(folder, -1, -1);
                SettingsManager.Instance.GetLocalAccount("demo").BackupSets = new BackupSet[0];

                Assert.True(SettingsManager.Instance.ImportBackupSetToFile(Path.Combine(folder, "settings.xml")));
                BackupSet backupSet = Assert.Single(SettingsManager.Instance.GetLocalAccount("demo").BackupSets);
                Assert.Equal("proj1", backupSet.Name);
                Assert.Equal("/srv/docs", Assert.Single(backupSet.PathItem).Path);
                Assert.Equal(TaskRepeat.everyWeek, backupSet.Schedule.TaskRepeat);
                Assert.Equal(new DateTime(2027, 1, 4, 14, 25, 0), backupSet.Schedule.EveryWeekTime);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
