using System;
using System.IO;
using System.Linq;
using Pelridor.Client.ClientService.Managers;
using Pelridor.Client.Common.Entities;
using Xunit;

namespace Pelridor.Tests.ClientService
{
    public class CJManagerTests
    {
        [Fact]
        public void FirstRunTakesTheFolderWholeThenOnlyNewAndChangedFiles()
        {
            string directory = Path.Combine(Path.GetTempPath(), "cj-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(directory);
            try
            {
                string unchanged = Path.Combine(directory, "a.txt"), changed = Path.Combine(directory, "b.txt"), added = Path.Combine(directory, "c.txt");
                File.WriteAllText(unchanged, "a");
                File.WriteAllText(changed, "b");
                File.SetLastWriteTimeUtc(unchanged, DateTime.UtcNow.AddHours(-1));
                File.SetLastWriteTimeUtc(changed, DateTime.UtcNow.AddHours(-1));

                BackupSet backupSet = new BackupSet { PathItem = new[] { new PathItem(directory) } };
                CJManager.Init(backupSet);
                Assert.True(CJManager.IsFirstRun(backupSet));
                Assert.Equal(new[] { directory }, CJManager.GetChanges(backupSet).Select(item => item.Path));
                CJManager.SaveState(backupSet);
                Assert.False(CJManager.IsFirstRun(backupSet));

                File.WriteAllText(changed, "b2");
                File.SetLastWriteTimeUtc(changed, DateTime.UtcNow.AddMinutes(1));
                File.WriteAllText(added, "c");

                Assert.Equal(new[] { changed, added }, CJManager.GetChanges(backupSet).Select(item => item.Path).OrderBy(path => path));
                Assert.False(CJManager.IsBackupSetEmpty);
            }
            finally
            {
                Directory.Delete(directory, true);
            }
        }
    }
}
