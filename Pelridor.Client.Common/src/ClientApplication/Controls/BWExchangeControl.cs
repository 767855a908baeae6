/*
 * Wizard page for choosing which Exchange databases and mailboxes to back up. On load it asks the
 * remote Exchange service for its version and enables the Init button only if that works. Clicking
 * the button fetches the server configuration and shows it as a checkable tree; in edit mode the
 * fetched configuration is first merged with the one saved in the backup set. While the fetch
 * runs, a background thread polls the service status every second, shows its messages on the wait
 * form and collects its errors. Checking tree nodes writes the Enabled flags straight into the
 * configuration objects held in the node tags.
 */
using Pelridor.Client.Common.Entities;
using Pelridor.Client.ClientApplication.Remote;
using Pelridor.Client.Common.Remote;
using Pelridor.Properties;
using System;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Pelridor.Client.ClientApplication.Forms;
using System.Drawing;

namespace Pelridor.Client.ClientApplication.Controls {
    public partial class BWExchangeControl: BackupWizardControl {

        private static NLog.Logger nlogger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Filled by GetExchangeVersion; a value starting with "15." switches the mailbox check
        /// rules in treeViewServer_AfterCheck.
        /// </summary>
        private string version = null;
        /// <summary>
        /// Set only when the backup set already has an Exchange configuration; makes the Init fetch
        /// synchronize with that saved configuration instead of replacing it.
        /// </summary>
        private bool editMode = false;
        /// <summary>
        /// The working configuration that the tree's node tags point into, so check changes edit it
        /// in place; null until loaded or fetched.
        /// </summary>
        private ExchangeConfig serversConfig;
        private ExchangeConfig selectConfig;
        private BackupSet backupSet;
        private PleaseWaitForm2 pleaseWaitForm;
        private Thread tRefresh;
        private bool tRefreshExecute;
        /// <summary>
        /// Error text gathered from the fetch and from polled status, shown in one message box once
        /// the fetch ends.
        /// </summary>
        private readonly StringBuilder tRefreshWE = new StringBuilder();

        public BWExchangeControl() {
            InitializeComponent();
            Load += _LoadEvent;
        }

        private void _LoadEvent(object sender, EventArgs e)
        {
            _LoadWithPleaseWait();
        }

        private void _LoadWithPleaseWait()
        {
            versionLV.Text = "...";
            InitButton.Enabled = false;
            GetExchangeVersion();
        }

        /// <summary>
        /// If the version can't be read, the label shows ERROR_INFO and the button stays disabled;
        /// it is enabled only when a version came back and no exception was recorded.
        /// </summary>
        private void GetExchangeVersion()
        {
            string error = null;
            var pleaseWaitForm = new PleaseWaitForm2(this, null);
            pleaseWaitForm.ShowDialog(delegate
            {
                version = RemoteServices.Instance.Exchange.GetVersion();
            });
            if (pleaseWaitForm.Exception != null)
            {
                error = pleaseWaitForm.Exception.Message;
            }
            versionLV.Text = version == null ? AppResources.ERROR_INFO : version;
            if (error != null)
            {
                versionLV.ForeColor = Color.Red;
                // The exception message goes into the red exchangeError label, while versionLV
                // turns red.
                exchangeError.Text = error;
            }
            InitButton.Enabled = version != null && error == null;
        }

        public override void SetBackupSet(BackupSet value)
        {
            # region Загрузить конфигурацию, если это режим редактирования
            backupSet = value;
            // A saved Exchange configuration means an existing set is being edited, so the tree is
            // filled from it and the button becomes a refresh.
            if (backupSet.Exchange != null)
            {
                editMode = true;
                serversConfig = backupSet.Exchange;
                AddServersToTree(treeViewServer, serversConfig);
                InitButton.Text = AppResources.Refresh;
            }
            # endregion
        }

        /// <summary>
        /// Commits the working configuration, with the tree's check choices, to the backup set and
        /// turns on VSS for it.
        /// </summary>
        public override void UpdateBackupSet() {
            selectConfig = serversConfig;
            backupSet.Exchange = selectConfig;
            backupSet.UseVSS = true;
        }

        /// <summary>
        /// Fails when no configuration was loaded or the server has no databases; otherwise it
        /// checks that the temp path, if one is set, can take a file.
        /// </summary>
        public override bool ValidateControl() {
            # region Проверить конфигурацию серверов
            ExchangeConfig cfg1 = serversConfig;
            if (cfg1 == null)
            {
                SetExchangeError(AppResources.EXCHANGE_CONFIG_ERROR);
                return false;
            }
            if (cfg1.Server.Databases.Count == 0)
            {
                SetExchangeError(AppResources.EXCHANGE_CONFIG_ERROR);
                return false;
            }
            #endregion

            # region Проверить временной путь
            try
            {
                if (!string.IsNullOrEmpty(cfg1.TmpPath))
                {
                    // Writability is tested by creating and deleting a file with a random name;
                    // any exception in this step is reported as a folder error.
                    string file = System.IO.Path.Combine(cfg1.TmpPath, System.IO.Path.GetRandomFileName());
                    System.IO.File.WriteAllText(file, "test");
                    System.IO.File.Delete(file);
                }
            }
            catch
            {
                SetExchangeError(AppResources.DBFOLDERERROR);
                return false;
            }
            #endregion

            return true;
        }

        /// <summary>
        /// Dropping the configuration makes ValidateControl fail until the configuration is fetched
        /// again.
        /// </summary>
        public void clear() {
            serversConfig = null;
        }

        private void InitButton_Click(object sender, EventArgs e) {
            getInitServerWithPleaseWait();
        }

        /// <summary>
        /// The tree is emptied and the button disabled before the fetch, and the finally block
        /// always restores the button and closes the wait form, whether the fetch worked or not.
        /// </summary>
        private void getInitServerWithPleaseWait() {
            pleaseWaitForm = new PleaseWaitForm2(this, null);
            try {
                treeViewServer.Nodes.Clear();
                InitButton.Enabled = false;

                // Starts status polling before the fetch so that progress messages reach the wait
                // form while the fetch runs.
                StartRefreshState();

                ExchangeConfig configExists = null;
                if (editMode)
                {
                    configExists = serversConfig;
                }

                // Impersonation credentials are read from the wizard here, on the UI thread,
                // before the delegate runs; null user and password are passed when impersonation
                // is off.
                string _user = null;
                string _pass = null;
                if (BackupWizzard.Instance.impersonationEnabled.Checked)
                {
                    _user = BackupWizzard.Instance.impersonationUser.Text;
                    _pass = BackupWizzard.Instance.impersonationPassword.Text;
                }

                // получить или обновить конфигурацию
                pleaseWaitForm.ShowDialog(delegate
                {
                    pleaseWaitForm.ChangeLabelText(GlobalResources.LabelPleaseWait);
                    ExchangeConfig fetchedConfig = RemoteServices.Instance.Exchange.GetServerConfiguration(_user, _pass);
                    if (editMode)
                    {
                        pleaseWaitForm.ChangeLabelText(AppResources.QueueItemOperationStatusSynchronizeNaw);
                        // The saved configuration is merged with the fresh one from the server.
                        fetchedConfig = RemoteServices.Instance.Exchange.SynchronizeConfiguration(configExists, fetchedConfig);
                    }
                    serversConfig = fetchedConfig;
                });
                if (pleaseWaitForm.Exception != null)
                {
                    // Rethrown so that the fetch error goes through the same logging and reporting
                    // path as a local exception.
                    throw pleaseWaitForm.Exception;
                }
                if (serversConfig != null)
                {
                    AddServersToTree(treeViewServer, serversConfig);
                }
            }
            catch(Exception e)
            {
                nlogger.ErrorException(e.Message, e);
                // The exception message is put in front of any status errors; with an empty buffer
                // it is inserted alone, otherwise a blank line separates it from the errors that
                // follow.
                tRefreshWE.Insert(0, (tRefreshWE.Length == 0 ? e.Message : e.Message + "\n\n"));
            }
            finally
            {
                StopRefreshState();
                // One last status read after polling stops, so that a message or error raised at
                // the very end of the fetch is still collected.
                RefreshState();
                InitButton.Enabled = true;
                pleaseWaitForm.Close();

                if (tRefreshWE.Length > 0)
                {
                    MessageBox.Show(tRefreshWE.ToString(), AppResources.ERROR_INFO, MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// Clears the error buffer for this run; if a poller thread is still alive it is reused
        /// instead of starting another.
        /// </summary>
        private void StartRefreshState()
        {
            tRefreshWE.Length = 0;
            if (this.tRefresh != null && this.tRefresh.IsAlive)
            {
                return;
            }
            this.StopRefreshState();
            this.tRefreshExecute = true;
            this.tRefresh = new Thread(this.DoRefreshState);
            this.tRefresh.IsBackground = true;
            this.tRefresh.Start();
        }

        /// <summary>
        /// Waits for the poller to leave its loop. The wait pumps window messages because the
        /// poller's RefreshState blocks in Invoke until the UI thread runs it; a plain blocking
        /// wait here could hang.
        /// </summary>
        private void StopRefreshState()
        {
            if (this.tRefresh == null || !this.tRefresh.IsAlive)
            {
                return;
            }
            this.tRefreshExecute = false;
            try
            {
                while (this.tRefresh.IsAlive)
                {
                    Application.DoEvents();
                    Thread.Sleep(100);
                }
            }
            finally
            {
                this.tRefresh = null;
            }
        }

        /// <summary>
        /// Polls once a second while the flag is set; any exception is logged and ends the thread
        /// for good.
        /// </summary>
        private void DoRefreshState()
        {
            // The flag is set by StartRefreshState before the thread starts, so a stop issued
            // right after Start is not undone here.
            while (this.tRefreshExecute) 
            {
                try
                {
                    this.RefreshState();
                }
                catch (Exception e)
                {
                    nlogger.ErrorException(e.Message, e);
                    return;
                }
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Reads the service status on the calling thread, then does every UI and buffer change
        /// inside Invoke; a null status changes nothing.
        /// </summary>
        private void RefreshState()
        {
            var status = RemoteServices.Instance.Exchange.GetStatus();
            if (status == null)
            {
                return;
            }
            this.Invoke(new MethodInvoker(delegate
            {
                // The label is updated only while the wait form still exists and has not been
                // disposed.
                if (status.msg != null && this.pleaseWaitForm != null && !this.pleaseWaitForm.IsDisposed)
                {
                    this.pleaseWaitForm.ChangeLabelText(status.msg);
                }
                if (status.err != null)
                {
                    // Each status error becomes its own line in the buffer, for example "ERROR:
                    // text" followed by a newline.
                    this.tRefreshWE.Append(AppResources.ERROR + ": " + status.err);
                    this.tRefreshWE.Append("\n");
                }
            }));
        }

        /// <summary>
        /// Builds one node per database with its mailboxes as children, checked from their Enabled
        /// flags; a database with no mailboxes is left out of the tree.
        /// </summary>
        private void AddServersToTree(TreeView tree, ExchangeConfig serversConfig)
        {
            TreeNode node;
            TreeNode childNode;
            bool mbAdded;

            tree.Nodes.Clear();
            node = null;

            foreach (var database in serversConfig.Server.Databases)
            {
                this.Invoke(new MethodInvoker(delegate
                {
                    node = new TreeNode(database.Name);
                    node.Tag = database;
                    node.Checked = database.Enabled;
                }));

                mbAdded = false;
                foreach (var mail in database.Mailboxes)
                {
                    this.Invoke(new MethodInvoker(delegate
                    {
                        childNode = new TreeNode(mail.Name);
                        childNode.Tag = mail;
                        childNode.Checked = mail.Enabled;
                        node.Nodes.Add(childNode);
                        mbAdded = true;
                    }));
                }

                if (mbAdded)
                {
                    tree.Nodes.Add(node);
                }
            }

            this.Invoke(new MethodInvoker(delegate
            {
                tree.ExpandAll();
            }));
        }

        /// <summary>
        /// Keeps the Enabled flags in step with the checkboxes. The handler detaches itself while
        /// it sets other nodes' Checked values, so those changes do not run it again.
        /// </summary>
        private void treeViewServer_AfterCheck(object sender, TreeViewEventArgs e)
        {
            TreeNode node = e.Node;
            if (node.Tag == null)
            {
                return;
            }

            // основная база данных
            if (node.Tag is ExchangeConfig.ExchangeDataBase)
            {
                ((ExchangeConfig.ExchangeDataBase)node.Tag).Enabled = node.Checked;

                // Checking or unchecking a database sets the same state on each of its mailboxes.
                this.treeViewServer.AfterCheck -= treeViewServer_AfterCheck;
                foreach (TreeNode childNode in node.Nodes)
                {
                    ((ExchangeConfig.ExchangeMailbox)childNode.Tag).Enabled = node.Checked;
                    childNode.Checked = node.Checked;
                }
                this.treeViewServer.AfterCheck += treeViewServer_AfterCheck;
                return;
            }

            // почтовый ящик
            if (node.Tag is ExchangeConfig.ExchangeMailbox)
            {
                // новый формат бэкапа (Microsoft Exchange 2013)
                if (this.version != null && this.version.StartsWith("15."))
                {
                    ((ExchangeConfig.ExchangeMailbox)node.Tag).Enabled = node.Checked;

                    // For version 15 mailboxes can be picked one by one: checking a mailbox
                    // changes only that mailbox, and unchecking one while its database is checked
                    // unchecks the database but leaves the sibling mailboxes alone.
                    TreeNode parentNode = node.Parent;
                    // если обе галки сняты, то ничего не делаем, оставляем все как есть
                    if (!node.Checked && !parentNode.Checked)
                    {
                        return;
                    }
                    // если кликнули по галке почтового ящика
                    if (node.Checked)
                    {
                        return;
                    }

                    // определяем родительскую БД
                    this.treeViewServer.AfterCheck -= treeViewServer_AfterCheck;
                    ((ExchangeConfig.ExchangeDataBase)parentNode.Tag).Enabled = node.Checked;
                    parentNode.Checked = node.Checked;
                    this.treeViewServer.AfterCheck += treeViewServer_AfterCheck;
                    return;
                }

                // старый формат бэкапа (Microsoft Exchange 2007 - ...)
                TreeNode d = node.Parent;
                // For other versions mailboxes can't be picked one by one: toggling any mailbox
                // sets its database and all sibling mailboxes to the same state.
                this.treeViewServer.AfterCheck -= new TreeViewEventHandler(this.treeViewServer_AfterCheck);
                ((ExchangeConfig.ExchangeDataBase)d.Tag).Enabled = node.Checked;
                d.Checked = node.Checked;
                foreach (TreeNode n in d.Nodes)
                {
                    ((ExchangeConfig.ExchangeMailbox)n.Tag).Enabled = node.Checked;
                    n.Checked = node.Checked;
                }
                this.treeViewServer.AfterCheck += new TreeViewEventHandler(this.treeViewServer_AfterCheck);
                return;
            }
            return;
        }

        private void SetExchangeError(string text) {
            exchangeError.Text = text;
            exchangeError.Visible = true;
        }
    }
}
