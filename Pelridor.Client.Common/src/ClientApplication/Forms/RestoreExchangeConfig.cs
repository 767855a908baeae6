/*
 * Lets the user pick which mail databases and mailboxes to restore from a backup and turns that
 * choice into a reduced server configuration and a matching file list. When the dialog is shown,
 * it restores the saved configuration file for one backup version into a temporary folder and
 * polls the restore job until it finishes. It then reads the configuration and builds a checkable
 * tree whose node tags are the live configuration objects, so each check edits exchangeConf
 * directly. After the dialog closes, the caller uses GetNewConfig or GetNewFiles to read the
 * enabled subset.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Pelridor.Client.Common.Entities;
using Pelridor.Client.ClientApplication.Remote;
using Pelridor.Client.ClientApplication.Forms;
using Pelridor.Client.ClientApplication.Controls;
using Pelridor.Client.Net.Repository;
using Pelridor.Properties;
using Pelridor.Client.ClientService.Managers;
using System.Threading;
using System.IO;

namespace Pelridor.Client.ClientApplication.Forms
{
	public class RestoreExchangeConfig : Form
	{
		/// <summary>
		/// With a candidate file list, the configuration file is looked up among those files when
		/// the dialog is shown, and the version combo is hidden.
		/// </summary>
		public RestoreExchangeConfig(ClientFileInfo[] files): this(null, files)
		{
		}

		/// <summary>
		/// With a single configuration file, the user picks one of its backup versions, and
		/// GetNewFiles later returns null because no candidate files are held.
		/// </summary>
		public RestoreExchangeConfig(ClientFileInfo exchangeXml)
			: this(exchangeXml, null)
		{
		}

		private RestoreExchangeConfig(ClientFileInfo exchangeXml, ClientFileInfo[] files)
		{
			InitializeComponent();
			Utils.BrendButton(okButton);
			Utils.BrendButton(cancelButton);

			Text = string.Format(Pelridor.Properties.AppResources.RestoreStatusFormTitleFormat, Client.GlobalSettings.BrandParameters.ProductName);
			Icon = Client.GlobalSettings.BrandIcons.Main;
			pictureBoxLogo.Image = Client.GlobalSettings.BrandImages.LoginLogo;

			this.exchangeXml = exchangeXml;
			this.files = files;
		}

		/// <summary>
		/// Configuration that the tree edits in place; GetNewFiles replaces it with the reduced
		/// copy.
		/// </summary>
		private ExchangeConfig exchangeConf;
		private ClientFileInfo exchangeXml;
		private ClientFileInfo[] files;

		private IContainer components;
		private Panel panel3;
		private Panel panel1;
		private PictureBox pictureBoxLogo;
		private Panel panel10;
		private Panel panel11;
		private FlatButton okButton;
		private TreeView treeViewRestore;
		private GroupBox MailboxesGB;
		private ComboBox comboVersion;
		private FlatButton cancelButton;
		private Button button1;

		/// <summary>
		/// Only enabled mailboxes become nodes, and a database with none is left out of the tree
		/// while staying in the configuration.
		/// </summary>
		private void AddServersToTree(TreeView tree, ExchangeConfig serversConfig)
		{
			tree.Nodes.Clear();
			TreeNode db = null;
			if (serversConfig.Server.Databases == null)
				return;

			foreach (ExchangeConfig.ExchangeDataBase database in serversConfig.Server.Databases)
			{
				db = new TreeNode(database.Name);
				db.Tag = database;
				db.Checked = database.Enabled;

				bool hasMailbox = false;
				foreach (ExchangeConfig.ExchangeMailbox mailbox in database.Mailboxes)
				{
					if (!mailbox.Enabled)
						continue;					
					TreeNode node = new TreeNode(mailbox.Name);
					node.Tag = mailbox;
					node.Checked = mailbox.Enabled;
					if (mailbox.Enabled) hasMailbox = true;
					db.Nodes.Add(node);
				}
				if(hasMailbox)
					tree.Nodes.Add(db);
			}
			// The `tree` argument is cleared first, so calling this again replaces the previous
			// contents instead of adding to them.
			tree.ExpandAll();
		}

		private void treeViewRestore_AfterCheck(object sender, TreeViewEventArgs e)
		{
			TreeNode node = e.Node;
			if (node.Tag == null)
				return;

			if (node.Tag is ExchangeConfig.ExchangeDataBase)
			{
				// Setting Checked inside the handler raises AfterCheck again, so the handler is
				// detached until the update is done.
				treeViewRestore.AfterCheck -= new TreeViewEventHandler(treeViewRestore_AfterCheck);
				ExchangeConfig.ExchangeDataBase database = (ExchangeConfig.ExchangeDataBase)node.Tag;
				// The database stays enabled and checked unless it was disabled and the box was
				// just checked. Example: an enabled database that is unchecked gives true || true,
				// so it is checked again.
				database.Enabled = node.Checked = database.Enabled || !node.Checked;

				bool isAnyChildUnchecked = false;
				foreach (TreeNode book in node.Nodes)
				{
					if (!book.Checked)
					{
						isAnyChildUnchecked = true;
						break;
					}
				}

				// Clicking a database toggles all of its mailboxes together. If any mailbox was
				// unchecked, all are checked and enabled; if all were checked, all are cleared and
				// the database box is cleared too.
				foreach (TreeNode child in node.Nodes)
				{
					((ExchangeConfig.ExchangeMailbox)child.Tag).Enabled = isAnyChildUnchecked;
					child.Checked = isAnyChildUnchecked;
				}
				if (!isAnyChildUnchecked)
				{
					node.Checked = false;
				}
				treeViewRestore.AfterCheck += new TreeViewEventHandler(treeViewRestore_AfterCheck);
			}
			else if (node.Tag is ExchangeConfig.ExchangeMailbox)
			{
				treeViewRestore.AfterCheck -= new TreeViewEventHandler(treeViewRestore_AfterCheck);
				((ExchangeConfig.ExchangeMailbox)node.Tag).Enabled = node.Checked;

				bool parentHasBook = false;
				// Node.Parent is always a database node here, because AddServersToTree only places
				// mailbox nodes under database nodes.
				foreach (TreeNode book in node.Parent.Nodes)
				{
					if (book.Checked)
					{
						parentHasBook = true;
						break;
					}
				}
				ExchangeConfig.ExchangeDataBase db = (ExchangeConfig.ExchangeDataBase)node.Parent.Tag;
				TreeNode parent = node.Parent;

				// The parent box follows its children, but it is only re-checked if the database
				// is enabled; database.Enabled itself is not changed here.
				if (db.Enabled && !parent.Checked && parentHasBook)
				{
					parent.Checked = true;
				}
				else if (parent.Checked && !parentHasBook)
				{
					parent.Checked = false;
				}
				treeViewRestore.AfterCheck += new TreeViewEventHandler(treeViewRestore_AfterCheck);
			}

			// Because the node tags are the objects inside exchangeConf, this scan reflects the
			// checks just made.
			okButton.Enabled = IsMailboxSelected(exchangeConf);
		}

		private bool IsMailboxSelected(ExchangeConfig config)
		{
			if (config == null || config.Server == null || config.Server.Databases == null)
				return false;

			foreach (ExchangeConfig.ExchangeDataBase database in config.Server.Databases)
			{
				if (database != null && database.Mailboxes != null)
				{
					foreach (ExchangeConfig.ExchangeMailbox mailbox in database.Mailboxes)
					{
						if (mailbox != null && mailbox.Enabled)
						{
							return true;
						}
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Builds a copy that holds only enabled mailboxes. A database is kept only if at least one
		/// of its mailboxes is enabled, and Server.Databases stays null when none is kept.
		/// </summary>
		public ExchangeConfig GetNewConfig()
		{
			if (exchangeConf == null)
				return null;

			ExchangeConfig newConfig = new ExchangeConfig();
			newConfig.TmpPath = exchangeConf.TmpPath;
			if (exchangeConf.Server == null)
				return newConfig;

			newConfig.Server = new ExchangeConfig.ExchangeServer();
			newConfig.Server.Databases = null;

			newConfig.Server.Enabled = exchangeConf.Server.Enabled;
			newConfig.Server.Guid = exchangeConf.Server.Guid;
			newConfig.Server.Identity = exchangeConf.Server.Identity;
			newConfig.Server.Name = exchangeConf.Server.Name;
			newConfig.Server.OriginatingServer = exchangeConf.Server.OriginatingServer;

			if (exchangeConf.Server.Databases == null)
				return newConfig;

			List<ExchangeConfig.ExchangeDataBase> newDatabases = new List<ExchangeConfig.ExchangeDataBase>();
			foreach (ExchangeConfig.ExchangeDataBase database in exchangeConf.Server.Databases)
			{
				if (database == null || database.Mailboxes == null)
					continue;

				List<ExchangeConfig.ExchangeMailbox> newMailboxes = new List<ExchangeConfig.ExchangeMailbox>();
				foreach (ExchangeConfig.ExchangeMailbox mailbox in database.Mailboxes)
				{
					if (mailbox == null || !mailbox.Enabled)
						continue;

					ExchangeConfig.ExchangeMailbox newMailbox = new ExchangeConfig.ExchangeMailbox();
					newMailbox.Alias = mailbox.Alias;
					newMailbox.Enabled = mailbox.Enabled;
					newMailbox.Guid = mailbox.Guid;
					newMailbox.Name = mailbox.Name;
					newMailbox.OrganizationalUnit = mailbox.OrganizationalUnit;
					newMailbox.SamAccountName = mailbox.SamAccountName;
					newMailbox.State = mailbox.State;
					newMailbox.UserPrincipalName = mailbox.UserPrincipalName;

					newMailboxes.Add(newMailbox);
				}

				if (newMailboxes.Count > 0)
				{
					ExchangeConfig.ExchangeDataBase newDb = new ExchangeConfig.ExchangeDataBase();
					newDb.EdbFilePath = database.EdbFilePath;
					newDb.Enabled = database.Enabled;
					newDb.LogFilePrefix = database.LogFilePrefix;
					newDb.LogFolderPath = database.LogFolderPath;
					newDb.Mounted = database.Mounted;
					newDb.Name = database.Name;
					newDb.Recovery = database.Recovery;
					newDb.Size = database.Size;
					newDb.StorageGroup = database.StorageGroup;
					newDb.Mailboxes = newMailboxes;

					// An empty file list becomes null, so GetNewFiles matches by name prefix
					// instead. A non-empty list is the same list object as in the source, not a
					// copy.
					newDb.Files = (database.Files == null || database.Files.Count == 0) ? null : database.Files;

					newDatabases.Add(newDb);
				}
			}

			if (newDatabases.Count > 0)
			{
				newConfig.Server.Databases = newDatabases;
			}
			return newConfig;
		}

		public Pelridor.Client.Common.Entities.ClientFileInfo[] GetNewFiles()
		{
			// Replaces the edited configuration with its reduced copy as a side effect; repeating
			// the call gives the same result.
			exchangeConf = GetNewConfig();

			if (files == null 
				|| files.Length == 0
				|| exchangeXml == null
				|| exchangeConf == null
				|| exchangeConf.Server == null 
				|| exchangeConf.Server.Databases == null)
				return null;

			// Candidate files for enabled databases must lie under the folder of the configuration
			// file.
			string backupDir = Path.GetDirectoryName(exchangeXml.Path);
			var resultFiles = new List<ClientFileInfo>();
			foreach (ExchangeConfig.ExchangeDataBase database in exchangeConf.Server.Databases)
			{
				if (database.Mailboxes == null || database.Mailboxes.Count == 0)
					continue;

				// An enabled database takes its database and log files. A file qualifies if its
				// path contains the database name and its file name starts with the log prefix or
				// the database name. When the database lists its files, the file name must also
				// match one of them, ignoring case.
				if (database.Enabled)
				{
					foreach (ClientFileInfo file in files)
					{
						if (file != null && file.Path != null
							&& !resultFiles.Contains(file)
							&& file.Path.StartsWith(backupDir)
							&& file.Path.Contains(database.Name))
						{
							string fileName = Path.GetFileName(file.Path);

							if (!fileName.StartsWith(database.LogFilePrefix)
								&& !fileName.StartsWith(database.Name))
								continue;

							if (database.Files == null || database.Files.Count == 0)
							{
								resultFiles.Add(file);
							}
							else
							{
								foreach (string item in database.Files)
								{
									if (item != null && item.Length > 0
										&& fileName.Equals(Path.GetFileName(item), StringComparison.OrdinalIgnoreCase))
									{
										resultFiles.Add(file);
										break;
									}
								}
							}
						}
					}
				}
				else
				{
					// A disabled database takes, for each enabled mailbox, the first file whose
					// path contains the database name and ends with name_guid. For example,
					// mailbox Ann with Guid g matches a path ending in "Ann_g".
					foreach (ExchangeConfig.ExchangeMailbox mailbox in database.Mailboxes)
					{
						if (mailbox == null || !mailbox.Enabled)
							continue;

						foreach (ClientFileInfo file in files)
						{
							if (file != null && file.Path != null)
							{
								if (file.Path.Contains(database.Name)
									&& file.Path.EndsWith(mailbox.Name + "_" + mailbox.Guid))
								{
									resultFiles.Add(file);
									break;
								}
							}
						}
					}
				}
			}

			if (resultFiles.Count == 0)
			{
				return null;
			}

			// The configuration file always goes last, and only when at least one data file
			// matched.
			resultFiles.Add(exchangeXml);
			return resultFiles.ToArray();
		}

		private void RestoreExchange_Shown(object sender, EventArgs e)
		{
			// Everything is locked while loading; the finally block re-enables only Cancel, so
			// after any failure the tree and OK stay disabled.
			treeViewRestore.Enabled = okButton.Enabled = cancelButton.Enabled = comboVersion.Enabled = false;
			try
			{
				if (files != null)
				{
					comboVersion.Visible = false;
					// The group box is stretched upward into the space the hidden combo used,
					// keeping its bottom edge in place.
					MailboxesGB.Height += MailboxesGB.Top - comboVersion.Top;
					MailboxesGB.Top = comboVersion.Top;
					ClientFileInfo exchange = null;

					if (files != null)
					{
						foreach (ClientFileInfo item in files)
						{
							if (item.Path != null && item.Path.EndsWith("exchange.xml"))
							{
								exchange = item;
								break;
							}
						}
					}

					if (exchange == null)
					{
						MessageBox.Show(AppResources.EXCHANGE_CONFIG_ERROR, AppResources.WARNING_INFO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					}

					exchangeXml = exchange;

					// Only the configuration file is restored here, overwriting any copy already
					// in the destination and keeping no backup of it.
					ClientFileInfo[] fakeFiles = new ClientFileInfo[] { new ClientFileInfo(exchange.ProjectName, exchange.Path, exchange.VersionInfo, null) };

					RestoreJob job = new RestoreJob();
					job.Files = fakeFiles;
					job.FileOverriding = FileOverriding.AlwaysOverride;
					job.BackupOriginal = false;
					
                    UserSettings us = RemoteServices.Instance.Account.GetUserSettings();

                    job.DestinationPath = us.TempFolder;
                    // When the user settings give no temporary folder, the profile path is used
                    // instead.
                    if (string.IsNullOrEmpty(job.DestinationPath))
					{
                        job.DestinationPath = Common.CommonUtils.UserProfilePath;
                    }
                    RemoteServices.Instance.BackupSets.RestoreStart(job);

					PleaseWaitForm2 form = new PleaseWaitForm2(this, GlobalResources.LabelPleaseWait);
					// The delegate runs under the wait form and polls once per second until the
					// job reports it has finished. Exceptions thrown inside it, including the
					// job's own error, are read back from form.Exception.
					form.ShowDialog(new PleaseWaitForm2.ExecuteDelegate(delegate
					{
						while (true)
						{
							job = RemoteServices.Instance.BackupSets.GetRestoreState();
							if (job == null)
								throw new Exception("JOB");
							if(job.Error != null)
								throw job.Error;

							if (job.JobFinished) break;
							Thread.Sleep(1000);
						}

						// Job.File is the path of the restored configuration copy, read from the
						// final job state.
						exchangeConf = RemoteServices.Instance.Exchange.ReadConfiguration(job.File);
						if (exchangeConf == null)
							throw new Exception("CONFIG");
					}));
					if(form.Exception != null)
					{
						MessageBox.Show(form.Exception.Message, AppResources.ERROR_INFO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					}

					AddServersToTree(treeViewRestore, exchangeConf);
					treeViewRestore.Enabled = okButton.Enabled = true;
				}
				else
				{
					// If the file entry carries no versions, they are fetched from the server. If
					// none come back, the file's own version is the only choice.
					if (exchangeXml.Versions == null || exchangeXml.Versions.Length == 0)
					{
						var versions = RemoteServices.Instance.BackupSets.GetFileVersions(exchangeXml.VersionInfo.Host.HostName, exchangeXml.ProjectName, exchangeXml.Path);
						if (versions == null || versions.Length == 0)
						{
							comboVersion.Items.Add(new Item(exchangeXml.VersionInfo));
						}
						else
						{
							foreach (var item in versions)
							{
								comboVersion.Items.Add(new Item(item));
							}
						}
					}
					else
					{
						foreach (VersionInfo item in exchangeXml.Versions)
						{
							comboVersion.Items.Add(new Item(item));
						}
					}
					comboVersion.Enabled = okButton.Enabled = true;
					// Selecting the first version raises SelectedIndexChanged, which restores and
					// loads that version's configuration.
					comboVersion.SelectedIndex = 0;
				}
			}
			catch (Exception exc)
			{
				MessageBox.Show(exc.Message, AppResources.ERROR_INFO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			finally
			{
				cancelButton.Enabled = true;
			}
		}

		/// <summary>
		/// Loads the configuration for the chosen version into the snapshot temporary path. If
		/// loading fails, the tree keeps its previous contents, and all controls are re-enabled
		/// either way.
		/// </summary>
		private void comboVersion_SelectedIndexChanged(object sender, EventArgs e)
		{
			treeViewRestore.Enabled = okButton.Enabled = comboVersion.Enabled = cancelButton.Enabled = false;

			Item item = (Item)comboVersion.SelectedItem;
			IVersionInfo fv = item.version;

			// A single-entry list pairing the configuration file path with the selected version,
			// so the restore job fetches that version of the file.
			ClientFileInfo[] fakeFiles = new ClientFileInfo[] { new ClientFileInfo(fv.ProjectName, exchangeXml.Path, (VersionInfo)fv, null) };
		
			RestoreJob job = new RestoreJob();
			job.Files = fakeFiles;
			job.FileOverriding = FileOverriding.AlwaysOverride;
			job.DestinationPath = SnapshotManager.TempPath;
			job.BackupOriginal = false;
			
			try
			{
				RemoteServices.Instance.BackupSets.RestoreStart(job);
			}
			catch (Exception exc)
			{
				MessageBox.Show(exc.Message, AppResources.ERROR_INFO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				treeViewRestore.Enabled = okButton.Enabled = cancelButton.Enabled = comboVersion.Enabled = true;
				return;
			}

			PleaseWaitForm2 form = new PleaseWaitForm2(this, GlobalResources.LabelPleaseWait);
			form.ShowDialog(new PleaseWaitForm2.ExecuteDelegate(delegate
			{
				while (true)
				{
					job = RemoteServices.Instance.BackupSets.GetRestoreState();
					if (job == null)
						throw new Exception("JOB");
					if (job.Error != null)
						throw job.Error;

					if (job.JobFinished) break;
					Thread.Sleep(1000);
				}

				ExchangeConfig conf = RemoteServices.Instance.Exchange.ReadConfiguration(job.File);
				if (conf == null)
					throw new Exception("CONFIG");
				exchangeConf = conf;
			}));
			if(form.Exception == null)
			{
				AddServersToTree(treeViewRestore, exchangeConf);
			}
			else
			{
				MessageBox.Show(form.Exception.Message, AppResources.ERROR_INFO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}

			treeViewRestore.Enabled = okButton.Enabled = cancelButton.Enabled = comboVersion.Enabled = true;
		}

		/// <summary>
		/// Replaces exchangeConf with its reduced copy and redraws the tree. Unchecked mailboxes
		/// and databases left without any are dropped from view and can no longer be re-checked.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			exchangeConf = GetNewConfig();
			AddServersToTree(treeViewRestore, exchangeConf);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(RestoreExchangeConfig));
			panel3 = new Panel();
			panel1 = new Panel();
			pictureBoxLogo = new PictureBox();
			panel10 = new Panel();
			panel11 = new Panel();
			button1 = new Button();
			cancelButton = new FlatButton();
			okButton = new FlatButton();
			treeViewRestore = new TreeView();
			MailboxesGB = new GroupBox();
			comboVersion = new ComboBox();
			panel1.SuspendLayout();
			((ISupportInitialize)pictureBoxLogo).BeginInit();
			panel11.SuspendLayout();
			MailboxesGB.SuspendLayout();
			SuspendLayout();

			panel3.BackColor = Color.FromArgb(215, 221, 230);
			resources.ApplyResources(panel3, "panel3");
			panel3.Name = "panel3";

			panel1.BackColor = Color.White;
			panel1.Controls.Add(pictureBoxLogo);
			resources.ApplyResources(panel1, "panel1");
			panel1.Name = "panel1";

			resources.ApplyResources(pictureBoxLogo, "pictureBoxLogo");
			pictureBoxLogo.Name = "pictureBoxLogo";
			pictureBoxLogo.TabStop = false;

			panel10.BackColor = Color.FromArgb(215, 221, 230);
			resources.ApplyResources(panel10, "panel10");
			panel10.Name = "panel10";

			panel11.BackColor = Color.White;
			panel11.Controls.Add(button1);
			panel11.Controls.Add(cancelButton);
			panel11.Controls.Add(okButton);
			resources.ApplyResources(panel11, "panel11");
			panel11.Name = "panel11";

			resources.ApplyResources(button1, "button1");
			button1.Name = "button1";
			button1.UseVisualStyleBackColor = true;
			button1.Click += new EventHandler(button1_Click);

			resources.ApplyResources(cancelButton, "cancelButton");
			cancelButton.BackColor = Color.FromArgb(76, 142, 251);
			cancelButton.Cursor = Cursors.Hand;
			cancelButton.DialogResult = DialogResult.Cancel;
			cancelButton.FlatAppearance.BorderColor = Color.FromArgb(48, 121, 237);
			cancelButton.FlatAppearance.MouseDownBackColor = Color.FromArgb(76, 142, 251);
			cancelButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(76, 142, 251);
			cancelButton.ForeColor = Color.White;
			cancelButton.Name = "cancelButton";
			cancelButton.UseVisualStyleBackColor = false;

			resources.ApplyResources(okButton, "okButton");
			okButton.BackColor = Color.FromArgb(76, 142, 251);
			okButton.Cursor = Cursors.Hand;
			okButton.DialogResult = DialogResult.OK;
			okButton.FlatAppearance.BorderColor = Color.FromArgb(48, 121, 237);
			okButton.FlatAppearance.MouseDownBackColor = Color.FromArgb(76, 142, 251);
			okButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(76, 142, 251);
			okButton.ForeColor = Color.White;
			okButton.Name = "okButton";
			okButton.UseVisualStyleBackColor = false;

			resources.ApplyResources(treeViewRestore, "treeViewRestore");
			treeViewRestore.CheckBoxes = true;
			treeViewRestore.Name = "treeViewRestore";
			treeViewRestore.AfterCheck += new TreeViewEventHandler(treeViewRestore_AfterCheck);

			resources.ApplyResources(MailboxesGB, "MailboxesGB");
			MailboxesGB.Controls.Add(treeViewRestore);
			MailboxesGB.Name = "MailboxesGB";
			MailboxesGB.TabStop = false;

			comboVersion.FormattingEnabled = true;
			resources.ApplyResources(comboVersion, "comboVersion");
			comboVersion.Name = "comboVersion";
			comboVersion.SelectedIndexChanged += new EventHandler(comboVersion_SelectedIndexChanged);

			AutoScaleMode = AutoScaleMode.None;
			BackColor = Color.FromArgb(239, 243, 250);
			resources.ApplyResources(this, "$this");
			Controls.Add(comboVersion);
			Controls.Add(panel10);
			Controls.Add(panel11);
			Controls.Add(panel3);
			Controls.Add(panel1);
			Controls.Add(MailboxesGB);
			Name = "RestoreExchangeConfig";
			Shown += new EventHandler(RestoreExchange_Shown);
			panel1.ResumeLayout(false);
			((ISupportInitialize)pictureBoxLogo).EndInit();
			panel11.ResumeLayout(false);
			MailboxesGB.ResumeLayout(false);
			ResumeLayout(false);
		}

		/// <summary>
		/// Wraps a version so that the combo box displays its creation date through ToString.
		/// </summary>
		private class Item
		{
			public IVersionInfo version;
			public Item(IVersionInfo version)
			{
				this.version = version;
			}

			public override string ToString()
			{
				return version.VersionCreationDate.ToString();
			}
		}
	}
}
