using System;
using System.IO;
using System.Reflection;
using System.Threading;
using Pelridor.Client.ClientApplication;
using Pelridor.Client.ClientApplication.Controls;
using Pelridor.Client.ClientApplication.Remote;
using Pelridor.Client.ClientService.BriefcaseDB;
using Pelridor.Client.ClientService.Managers;
using Pelridor.Client.Common.Entities;
using Xunit;

namespace Pelridor.Tests.ClientService
{
    public class BriefcaseDatabaseTests
    {
        [Fact]
        public void QueueAndHistoryAreStoredUpdatedAndDeleted()
        {
            string directory = Path.Combine(Path.GetTempPath(), "briefcase-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(directory);
            try
            {
                BriefcaseDatabase.Open(directory, "user");
                DateTime created = new DateTime(2026, 12, 16, 10, 0, 0);
                BriefcaseDatabase.InsertToQueue(new[]
                {
                    new QueueItemEntity(new QueueItem(@"C:\brief\a.txt", created, QueueItemOperationType.Create, QueueItemStatus.ToSynchronize)),
                    new QueueItemEntity(new QueueItem(@"C:\brief\o'neil.txt", created, QueueItemOperationType.Update, QueueItemStatus.ToSynchronize)),
                    new QueueItemEntity(new QueueItem(@"C:\brief\c.txt", created, QueueItemOperationType.Delete, QueueItemStatus.ToSynchronize))
                });

                Assert.Equal(3, BriefcaseDatabase.GetQueue().Length);
                Assert.Equal(2, BriefcaseDatabase.GetQueue(2).Length);
                QueueItem item = BriefcaseDatabase.GetQueueItem(@"C:\brief\o'neil.txt");
                Assert.Equal(QueueItemOperationType.Update, item.OperationType);
                Assert.Equal(created, item.CreationDate);

                BriefcaseDatabase.UpdateQueue(QueueItemStatus.Suspended);
                Assert.Equal(QueueItemStatus.Suspended, BriefcaseDatabase.GetQueueItem(@"C:\brief\a.txt").Status);
                BriefcaseDatabase.DeleteFromQueue(@"C:\brief\a.txt");
                Assert.Null(BriefcaseDatabase.GetQueueItem(@"C:\brief\a.txt"));

                BriefcaseDatabase.InsertToHistory(new HistoryItem(@"C:\brief\c.txt", created, created.AddMinutes(1), QueueItemOperationType.Delete));
                Assert.Single(BriefcaseDatabase.GetHistory(10));

                BriefcaseDatabase.DeleteAll();
                Assert.Empty(BriefcaseDatabase.GetQueue());
                Assert.Empty(BriefcaseDatabase.GetHistory(10));

                // A closed store is reopened and still emptied.
                BriefcaseDatabase.InsertToHistory(new HistoryItem(@"C:\brief\c.txt", created, created.AddMinutes(1), QueueItemOperationType.Delete));
                BriefcaseDatabase.Close();
                BriefcaseDatabase.DeleteAll();
                Assert.Empty(BriefcaseDatabase.GetHistory(10));
            }
            finally
            {
                BriefcaseDatabase.Close();
                Directory.Delete(directory, true);
            }
        }

        [Fact]
        public void PauseButtonPausesThenResumesSynchronization()
        {
            string directory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "briefcase-" + Guid.NewGuid().ToString("N"))).FullName;
            try
            {
                SettingsManager.Instance.FilePath = Path.Combine(directory, "settings.dat");
                SettingsManager.Instance.CreateLocalAccount("demo", "hash", null, null, null, true, false);
                typeof(CredentialsManager).GetField("username", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(CredentialsManager.Instance, "demo");
                // The signed-in service keeps the user's briefcase queue open.
                BriefcaseDatabase.Open(directory, "demo");
                RemoteServices.Instance.ConnectToServices();
                Cache.Instance.BackupJob = new BackupJob();
                MethodInfo click = typeof(BriefcaseView).GetMethod("flatButtonNearestBackup_Click", BindingFlags.NonPublic | BindingFlags.Instance);

                using (BriefcaseView view = new BriefcaseView())
                {
                    // As the main window's refresh leaves it while synchronization runs.
                    view.DisplayBrifcaseStatus(true);

                    click.Invoke(view, new object[] { null, EventArgs.Empty });
                    Assert.False(SettingsManager.Instance.GetUserSettings().IsSynchronizationEnabled);

                    click.Invoke(view, new object[] { null, EventArgs.Empty });
                    Assert.True(SettingsManager.Instance.GetUserSettings().IsSynchronizationEnabled);
                }
            }
            finally
            {
                BriefcaseDatabase.Close();
                Directory.Delete(directory, true);
            }
        }

        [Fact]
        public void FirstRunQueuesExistingFilesAsSuspendedWhileSynchronizationIsOff()
        {
            string directory = Path.Combine(Path.GetTempPath(), "briefcase-" + Guid.NewGuid().ToString("N"));
            string briefcase = Path.Combine(directory, "briefcase");
            Directory.CreateDirectory(briefcase);
            File.WriteAllText(Path.Combine(briefcase, "a.txt"), "a");
            try
            {
                // The worker's priority is read from the settings, which the service loads first.
                SettingsManager.Instance.FilePath = Path.Combine(directory, "settings.dat");
                BriefcaseManager.Instance.Start(directory, "user", briefcase, false, true);
                try
                {
                    QueueItem[] queue = BriefcaseDatabase.GetQueue();
                    for (int i = 0; i < 100 && queue.Length == 0; i++)
                    {
                        Thread.Sleep(100);
                        queue = BriefcaseDatabase.GetQueue();
                    }

                    QueueItem item = Assert.Single(queue);
                    Assert.Equal(QueueItemStatus.Suspended, item.Status);
                }
                finally
                {
                    BriefcaseManager.Instance.Stop();
                }
            }
            finally
            {
                Directory.Delete(directory, true);
            }
        }
    }
}
