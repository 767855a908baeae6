using System;
using System.IO;
using Pelridor.Client.Common.LogDB;
using Xunit;

namespace Pelridor.Tests.ClientService
{
    public class LogDatabaseTests
    {
        [Fact]
        public void InsertedEntryAndItsDetailsAreSelectedBack()
        {
            string path = Path.Combine(Path.GetTempPath(), "log-" + Guid.NewGuid().ToString("N") + ".db");
            try
            {
                LogDatabase.Open(path);
                DateTime created = new DateTime(2026, 12, 16, 10, 0, 0);
                LogEntry entry = new LogEntry(created, LogEntryType.Warning, "host", "Backup 'docs'", "2 files skipped", "W1012", new Version(1, 2, 3, 4));
                entry.addDetaile(new LogDetailesEntry(created, @"C:\docs\a.txt", "E1", "locked", "skipped", LogEntryType.Error));
                LogDatabase.Insert(entry);

                LogEntry[] found = LogDatabase.Select(created.AddMinutes(-1).Ticks, created.AddMinutes(1).Ticks);
                Assert.Single(found);
                Assert.Equal("Backup 'docs'", found[0].Title);
                Assert.Equal("2 files skipped", found[0].Message);
                Assert.Equal(LogEntryType.Warning, found[0].EntryType);
                Assert.Equal(new Version(1, 2, 3, 4), found[0].Version);
                Assert.Empty(LogDatabase.Select(created.AddMinutes(1).Ticks, created.AddMinutes(2).Ticks));

                LogDetailesEntry[] details = LogDatabase.SelectDetailes(found[0].Id);
                Assert.Single(details);
                Assert.Equal(@"C:\docs\a.txt", details[0].Path);

                LogDatabase.DeleteAll();
                Assert.Empty(LogDatabase.Select(0, DateTime.MaxValue.Ticks));
                Assert.Empty(LogDatabase.SelectDetailes(found[0].Id));
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
