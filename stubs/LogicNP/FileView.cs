// Stand-in for the LogicNP FileView control (LogicNP.FileViewControl), which is not served. Only
// the members the client calls: a WinForms list of one folder's folders and files with check boxes
// whose check state the owner decides (a click raises ItemChecking; the owner then sets the items'
// states), and an owner hook drawing over each item after it is drawn.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace LogicNP.FileViewControl
{
    public delegate void AfterFillEventHandler(object sender, EventArgs e);
    public delegate void ItemCheckingEventHandler(object sender, FileViewCancelEventArgs e);
    public delegate void DrawItemEventHandler(object sender, DrawItemEventArgs e);

    public enum FileViewDrawMode { Normal, PostDrawItem }

    public enum ViewStyles { LargeIcons, SmallIcons, List, Report }

    public enum ItemCheckStates { Unchecked, Checked, Disabled }

    public enum ItemArea { Entire }

    public class ListItem
    {
        internal readonly ListViewItem item;
        private ItemCheckStates checkState;

        internal ListItem(string path)
        {
            Path = path;
            item = new ListViewItem(System.IO.Path.GetFileName(path.TrimEnd(System.IO.Path.DirectorySeparatorChar)));
            item.Tag = this;
        }

        public string Path { get; private set; }

        public bool IsFolder()
        {
            return Directory.Exists(Path);
        }

        public bool Checked
        {
            get { return item.Checked; }
            set
            {
                FileView owner = item.ListView == null ? null : (FileView)item.ListView.Parent;
                if (owner != null) owner.settingState = true;
                item.Checked = value;
                if (owner != null) owner.settingState = false;
            }
        }

        public ItemCheckStates CheckState
        {
            get { return checkState; }
            set
            {
                checkState = value;
                item.ForeColor = value == ItemCheckStates.Disabled ? SystemColors.GrayText : SystemColors.WindowText;
            }
        }

        public Rectangle GetBounds(ItemArea area)
        {
            return item.GetBounds(ItemBoundsPortion.Entire);
        }
    }

    public class FileViewCancelEventArgs : CancelEventArgs
    {
        public FileViewCancelEventArgs(ListItem item)
        {
            Item = item;
        }

        public ListItem Item { get; private set; }
    }

    public class DrawItemEventArgs : EventArgs
    {
        private readonly Control control;

        public DrawItemEventArgs(ListItem item, Control control)
        {
            Item = item;
            this.control = control;
        }

        public ListItem Item { get; private set; }

        public Graphics GetGraphics()
        {
            return control.CreateGraphics();
        }
    }

    public class FileView : UserControl
    {
        private readonly ListView listView = new ListView();
        private string currentFolder;
        internal bool settingState;

        public event AfterFillEventHandler AfterFill;
        public event ItemCheckingEventHandler ItemChecking;
        public event DrawItemEventHandler DrawItem;

        public FileView(IContainer container)
        {
            if (container != null)
            {
                container.Add(this);
            }
            listView.Dock = DockStyle.Fill;
            listView.View = View.Details;
            listView.Columns.Add("Name", 300);
            listView.ItemCheck += listView_ItemCheck;
            listView.DrawColumnHeader += delegate(object s, DrawListViewColumnHeaderEventArgs e) { e.DrawDefault = true; };
            listView.DrawSubItem += delegate(object s, DrawListViewSubItemEventArgs e) { e.DrawDefault = true; };
            listView.DrawItem += listView_DrawItem;
            Controls.Add(listView);
        }

        public bool ShowCheckBoxes
        {
            get { return listView.CheckBoxes; }
            set { listView.CheckBoxes = value; }
        }

        public bool ShowSpecialFolders { get; set; }

        public FileViewDrawMode DrawMode
        {
            get { return listView.OwnerDraw ? FileViewDrawMode.PostDrawItem : FileViewDrawMode.Normal; }
            set { listView.OwnerDraw = value == FileViewDrawMode.PostDrawItem; }
        }

        public ViewStyles ViewStyle
        {
            get { return listView.View == View.Details ? ViewStyles.Report : ViewStyles.List; }
            set { listView.View = value == ViewStyles.Report ? View.Details : View.List; }
        }

        public IEnumerable<ListItem> Items
        {
            get
            {
                foreach (ListViewItem item in listView.Items)
                {
                    yield return (ListItem)item.Tag;
                }
            }
        }

        public void SetColumnWidth(string name, int index, int width)
        {
            foreach (ColumnHeader column in listView.Columns)
            {
                if (column.Text == name || column.Index == index)
                {
                    column.Width = width;
                    return;
                }
            }
        }

        public string CurrentFolder
        {
            get { return currentFolder; }
            set
            {
                currentFolder = value;
                listView.BeginUpdate();
                listView.Items.Clear();
                try
                {
                    foreach (string path in Directory.GetDirectories(value))
                    {
                        listView.Items.Add(new ListItem(path).item);
                    }
                    foreach (string path in Directory.GetFiles(value))
                    {
                        listView.Items.Add(new ListItem(path).item);
                    }
                }
                catch (UnauthorizedAccessException)
                {
                }
                catch (IOException)
                {
                }
                finally
                {
                    listView.EndUpdate();
                }
                if (AfterFill != null)
                {
                    AfterFill(this, EventArgs.Empty);
                }
            }
        }

        private void listView_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (settingState)
            {
                return;
            }
            // The owner decides the state: the click is reported after the list has settled.
            e.NewValue = e.CurrentValue;
            ListItem item = (ListItem)listView.Items[e.Index].Tag;
            if (item.CheckState == ItemCheckStates.Disabled || ItemChecking == null)
            {
                return;
            }
            BeginInvoke((MethodInvoker)delegate { ItemChecking(this, new FileViewCancelEventArgs(item)); });
        }

        private void listView_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
            e.DrawDefault = true;
            if (DrawItem != null)
            {
                ListItem item = (ListItem)e.Item.Tag;
                BeginInvoke((MethodInvoker)delegate { DrawItem(this, new DrawItemEventArgs(item, listView)); });
            }
        }
    }
}
