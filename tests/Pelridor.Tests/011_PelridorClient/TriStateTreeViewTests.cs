using System.Windows.Forms;
using Pelridor.Client.ClientApplication.Controls;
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
    }
}
