using System;
using System.Reflection;
using System.Windows.Forms;
using Pelridor.Client.ClientApplication;
using Pelridor.Client.ClientApplication.Controls;
using Pelridor.Client.ClientApplication.Forms;
using Pelridor.Client.ClientApplication.Remote;
using Pelridor.Client.Common.Entities;
using Xunit;

namespace Pelridor.Tests.ClientService
{
    public class TriStateTreeViewTests
    {
        [Fact]
        public void AFolderIsTickedExactlyWhenAllItsChildrenAre()
        {
            var tree = new TriStateTreeView();
            var disk = new TriStateTreeNode();
            var folder = new TriStateTreeNode();
            var kept = new TriStateTreeNode();
            var unticked = new TriStateTreeNode();
            tree.Nodes.Add(disk);
            disk.Nodes.Add(folder);
            folder.Nodes.Add(kept);
            folder.Nodes.Add(unticked);

            folder.Checked = true;
            Assert.True(unticked.Checked);
            Assert.Equal(CheckState.Checked, disk.CheckState);

            unticked.Checked = false;
            Assert.True(kept.Checked);
            Assert.Equal(CheckState.Indeterminate, folder.CheckState);
            Assert.Equal(CheckState.Indeterminate, disk.CheckState);

            unticked.Checked = true;
            Assert.Equal(CheckState.Checked, folder.CheckState);
            Assert.Equal(CheckState.Checked, disk.CheckState);
        }

        [Fact]
        public void RestoreTreeKeepsExchangeApartFromTheOtherRoots()
        {
            RemoteServices.Instance.ConnectToServices();
            Cache.Instance.BackupJob = new BackupJob();
            using (var view = new RestoreView())
            {
                var tree = (TriStateTreeView)typeof(RestoreView).GetField("filesTreeView", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);
                // Each node's path-tree entry, loaded as the view leaves it once a level is shown.
                Type entryType = typeof(RestoreView).GetNestedType("ClientFileInfoTree", BindingFlags.NonPublic);
                Func<string, TriStateTreeNode> node = text =>
                {
                    object entry = Activator.CreateInstance(entryType, true);
                    entryType.GetProperty("LoadedAll").SetValue(entry, true);
                    return new TriStateTreeNode { Text = text, Tag = entry };
                };
                var files = node("tmp");
                var exchange = node("Exchange");
                var mailbox = node("mailbox");
                tree.Nodes.Add(files);
                tree.Nodes.Add(exchange);
                exchange.Nodes.Add(mailbox);

                files.Checked = true;
                mailbox.Checked = true;
                Assert.False(files.Checked);
                Assert.True(mailbox.Checked);

                files.Checked = true;
                Assert.Equal(CheckState.Unchecked, exchange.CheckState);
            }
        }

        [Fact]
        public void CopyingARestoreErrorRowWithTwoCellsUnderFiveColumnsCopiesIt()
        {
            using (var form = new LogDetailesList())
            using (var list = new ListView())
            {
                foreach (string column in new[] { "Message", "Source", "Path", "Code", "Time" })
                {
                    list.Columns.Add(column);
                }
                var row = new ListViewItem("Access denied");
                row.SubItems.Add("restore");
                list.Items.Add(row);

                form.CopyListViewToClipboard(list);

                Assert.Equal("Message\tSource\tPath\tCode\tTime\t\nAccess denied\trestore\t\t\t\t\n", Clipboard.GetText());
            }
        }
    }
}
