/*
 * Lets the user enter a network share path with optional credentials and either adds it as a new
 * folder or replaces an existing one in a file browser. The parameterless constructor starts in
 * add mode, and the four-argument constructor starts in edit mode with the values shown in the
 * form. On click, the path is checked and normalised, then tested through the backup service using
 * the wizard's impersonation settings. The path is then checked for overlaps and passed to the
 * file browser. The FileBrowser setter must be called before the button is clicked, because every
 * path after a successful connection test uses it.
 */
using Pelridor.Client.Common.Entities;
using Pelridor.Client.ClientApplication.Forms;
using Pelridor.Client.ClientApplication.Remote;
using Pelridor.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Pelridor.Client.ClientApplication.Controls
{
    public class NetworkFolderView : UserControl
    {
        private string path;
        private bool authenticate;
        private string user;
        private string password;
        /// <summary>
        /// True for add mode and false for edit mode; this decides the button caption, whether
        /// overlaps are checked and whether the form is cleared afterwards.
        /// </summary>
        private bool isNewFolder;
        private IFileBrowser fileBrowser;

        private IContainer components;
        private TextBox netFolder_Path;
        private TextBox netFolder_User;
        private TextBox netFolder_Password;
        private Label label25;
        private Label label23;
        private Label netFolder_Error;
        private Label label19;
        private CheckBox netFolder_Authenticate;
        private Button btnExecute;
        private Label label24;

        public NetworkFolderView()
        {
            InitializeComponent();
            isNewFolder = true;
        }

        public NetworkFolderView(string path, bool authenticate, string user, string password)
        {
            InitializeComponent();
            this.path = path;
            this.authenticate = authenticate;
            this.user = user;
            this.password = password;
            isNewFolder = false;
        }

        private void NetworkFolderView_Load(object sender, EventArgs e)
        {
            if (isNewFolder)
            {
                btnExecute.Text = AppResources.ADD;
            }
            else
            {
                netFolder_Path.Text = path;
                netFolder_Authenticate.Checked = authenticate;
                netFolder_User.Text = user;
                netFolder_Password.Text = password;
                btnExecute.Text = AppResources.CHANGE;
            }

            // Runs the checkbox handler once so the enabled state of the user and password boxes
            // matches the checkbox on load, including values loaded in edit mode.
            netFolder_Authenticate_CheckedChanged(this, null);
        }

        private void netFolder_Authenticate_CheckedChanged(object sender, EventArgs e)
        {
            netFolder_User.Enabled = netFolder_Authenticate.Checked;
            netFolder_Password.Enabled = netFolder_Authenticate.Checked;

            // Unchecking the box discards any credentials already typed, so they cannot be sent
            // later.
            if (!netFolder_Authenticate.Checked)
            {
                netFolder_User.Text = string.Empty;
                netFolder_Password.Text = string.Empty;
            }
        }

        private void btnExecute_Click(object sender, EventArgs e)
        {
            string path = netFolder_Path.Text;

            // Only a leading backslash is checked, so a UNC path such as \\srv\share passes and a
            // drive path such as C:\data is rejected.
            if (!path.StartsWith(@"\"))
            {
                netFolder_Error.Text = AppResources.MSG_PATH_ERROR;
                netFolder_Error.Visible = true;
                return;
            }

            // Adds a trailing separator, so \\srv\share becomes \\srv\share\; checkExist relies on
            // this to compare folder prefixes.
            if (!path.EndsWith(Path.DirectorySeparatorChar.ToString()))
                path = path + Path.DirectorySeparatorChar.ToString();

            PathItem item;

            if (netFolder_Authenticate.Checked)
                item = new PathItem(path, netFolder_User.Text, netFolder_Password.Text);
            else
                item = new PathItem(path);

            try
            {
                // Empty strings are passed as the impersonation login when the wizard's
                // impersonation option is off.
                string userName = "";
                string userPass = "";
                if (BackupWizzard.Instance.impersonationEnabled.Checked)
                {
                    userName = BackupWizzard.Instance.impersonationUser.Text;
                    userPass = BackupWizzard.Instance.impersonationPassword.Text;
                }
                // test target share first
                if (!RemoteServices.Instance.BackupSets.NetFolderTestConnect(item.Path, item.User, item.Password, userName, userPass))
                {
                    netFolder_Error.Text = AppResources.MSG_ERROR_ACCESS_TO_DIRECTORY;
                    netFolder_Error.Visible = true;
                    return;
                }

                if (!isNewFolder)
                {
                    // Edit mode assumes the parent is a TabPage whose Tag holds the old path as a
                    // string. It removes that old entry and re-adds the share to the same page.
                    fileBrowser.RemoveNetworkPath((string)this.Parent.Tag);
                    fileBrowser.AddNetFolder(item, (TabPage)this.Parent);
                }
                else
                {
                    // Only new folders are checked for overlap; edits skip this check.
                    if (checkExist(item))
                    {
                        netFolder_Error.Text = AppResources.MSG_ERROR_ADD_NET_DIRECTORY;
                        netFolder_Error.Visible = true;
                        return;
                    }
                    else
                    {
                        fileBrowser.AddNetFolder(item, null);
                    }
                }

                netFolder_Error.Visible = false;

                // After an add, the form is cleared for the next share; unchecking the box also
                // clears the user and password through the handler.
                if (isNewFolder)
                {
                    netFolder_Path.Text = string.Empty;
                    netFolder_Authenticate.Checked = false;
                }
            }
            catch (Exception)
            {
                netFolder_Error.Text = AppResources.MSG_ERROR_ACCESS_TO_DIRECTORY;
                netFolder_Error.Visible = true;
            }
        }

        /// <summary>
        /// Returns true when an existing path with the same user contains or lies inside the new
        /// path. For example, existing \\srv\share\sub\ against new \\srv\share\ gives true. Paths
        /// equal to the new one, ignoring case, are skipped, and null entries are ignored.
        /// </summary>
        private bool checkExist(PathItem path)
        {
            PathItem[] fileBrowserPaths = new PathItem[fileBrowser.GetPaths().Length];
            Array.Copy(fileBrowser.GetPaths(), fileBrowserPaths, fileBrowser.GetPaths().Length);

            if (path.Path.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                for (int i = 0; i < fileBrowserPaths.Length; i++)
                {
                    if (fileBrowserPaths[i] != null && !fileBrowserPaths[i].Path.Equals(path.Path, StringComparison.OrdinalIgnoreCase))
                    {
                        if (fileBrowserPaths[i].Path.StartsWith(path.Path, StringComparison.OrdinalIgnoreCase) && fileBrowserPaths[i].User == path.User)
                            return true;

                        if (path.Path.StartsWith(fileBrowserPaths[i].Path, StringComparison.OrdinalIgnoreCase) && fileBrowserPaths[i].User == path.User)
                            return true;
                    }
                }
            }

            return false;
        }

        public IFileBrowser FileBrowser
        {
            set { fileBrowser = value; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. ApplyResources loads text and positions from the resource file, and
        /// this method wires the checkbox, button and Load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(NetworkFolderView));
            netFolder_Path = new TextBox();
            netFolder_User = new TextBox();
            netFolder_Password = new TextBox();
            label25 = new Label();
            label23 = new Label();
            netFolder_Error = new Label();
            label19 = new Label();
            netFolder_Authenticate = new CheckBox();
            btnExecute = new Button();
            label24 = new Label();
            this.SuspendLayout();

            netFolder_Path.Cursor = Cursors.Hand;
            resources.ApplyResources(netFolder_Path, "netFolder_Path");
            netFolder_Path.Name = "netFolder_Path";

            netFolder_User.Cursor = Cursors.Hand;
            resources.ApplyResources(netFolder_User, "netFolder_User");
            netFolder_User.Name = "netFolder_User";

            netFolder_Password.Cursor = Cursors.Hand;
            resources.ApplyResources(netFolder_Password, "netFolder_Password");
            netFolder_Password.Name = "netFolder_Password";

            resources.ApplyResources(label25, "label25");
            label25.Name = "label25";

            resources.ApplyResources(label23, "label23");
            label23.Name = "label23";

            resources.ApplyResources(netFolder_Error, "netFolder_Error");
            netFolder_Error.ForeColor = Color.Red;
            netFolder_Error.Name = "netFolder_Error";

            resources.ApplyResources(label19, "label19");
            label19.Name = "label19";

            resources.ApplyResources(netFolder_Authenticate, "netFolder_Authenticate");
            netFolder_Authenticate.Cursor = Cursors.Hand;
            netFolder_Authenticate.Name = "netFolder_Authenticate";
            netFolder_Authenticate.UseVisualStyleBackColor = true;
            netFolder_Authenticate.CheckedChanged += new EventHandler(netFolder_Authenticate_CheckedChanged);

            btnExecute.Cursor = Cursors.Hand;
            resources.ApplyResources(btnExecute, "btnExecute");
            btnExecute.Name = "btnExecute";
            btnExecute.UseVisualStyleBackColor = true;
            btnExecute.Click += new EventHandler(btnExecute_Click);

            resources.ApplyResources(label24, "label24");
            label24.Name = "label24";

            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(netFolder_Path);
            this.Controls.Add(netFolder_User);
            this.Controls.Add(netFolder_Password);
            this.Controls.Add(label25);
            this.Controls.Add(label23);
            this.Controls.Add(netFolder_Error);
            this.Controls.Add(label19);
            this.Controls.Add(netFolder_Authenticate);
            this.Controls.Add(btnExecute);
            this.Controls.Add(label24);
            this.Name = "NetworkFolderView";
            this.Load += new EventHandler(NetworkFolderView_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
