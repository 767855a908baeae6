/*
 * Runs a three-tab first-run wizard: the key tab sends a default or user-defined encryption key to
 * the account service, the project tab collects a name, folders and a schedule and saves a new
 * backup set, and the last tab always shows its synced-folder option disabled. The paths field is
 * the state shared by the folder tree, the overlap filter, the background size scan and the saved
 * backup set. Each change of selection restarts the BackgroundWorker, which walks the chosen
 * folders through Mono.Unix and feeds running totals to the space bar. Closing the form while the
 * key tab is still shown ends the whole application.
 */
#region Using Directives

using Pelridor.Properties;
using Pelridor.Client.GlobalSettings;
using Pelridor.Client.ClientApplication.Remote;
using Pelridor.Client.Common.Entities;
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using System.Collections.Generic;
using Mono.Unix;

#endregion

namespace Pelridor.Client.ClientApplication.Forms
{
	#region Constructors
	public partial class FirstRunWizzardMono: Form
	{
		public FirstRunWizzardMono ()
		{
			this.InitializeComponent();

			Utils.BrendButton(flatButtonSelectBrifcaseFolder);
			Utils.BrendButton(flatButtonDalej);
			Utils.BrendButton(flatButtonStep1);
			Utils.BrendButton(flatButtonSuspendStep2);
			Utils.BrendButton(flatButtonStep2);

			this.checkBoxBriefcase.Text = string.Format(AppResources.FirstRunBriefcaseOn, Pelridor.Properties.GlobalResources.BriefcaseNameGenitiveCase);
			this.labelInstalFolder.Text = string.Format(AppResources.FirstRunBriefcaseInstalFolder, Pelridor.Properties.GlobalResources.BriefcaseNameGenitiveCase);
			this.labelINfo.Text = string.Format(AppResources.BRIEFCASE_Config, Pelridor.Properties.GlobalResources.BriefcaseNameGenitiveCase);	


			// The counter starts at step 1 to match the key tab selected below.
			labelStep.Text = string.Format(AppResources.FIRST_RUN_WIZARD_STEP, 1);
			pictureBoxLogo.Image = BrandImages.LoginLogo;

			// Both schedule pickers default to the current time, and day index 0 becomes Monday in
			// SaveToBackupSet.
			this.everyweekDateTime.Value = System.DateTime.Now;
			this.everydayDateTime.Value = System.DateTime.Now;
			this.comboBoxDay.SelectedIndex = 0;

            // The designer adds tabPage3 first and sets SelectedIndex to 0, so without this line
            // the wizard would open on the last tab instead of the key step.
            tabControlWizard.SelectedTab = tabPage1;

			this.Text = AppResources.Konfiguracja;
		    Icon = BrandIcons.Main;

		    // Every change in the folder tree replaces paths and restarts the size scan.
		    this.folderView.PathsChanged+=new Client.ClientApplication.MonoFileBrowser.monofileTreeView.PathsChangedEvent(folderView_PathsChanged);
		}
		#endregion Constructors

		/// <summary>
		/// Stays null until initProjectWizard runs, and SetupSpaceBar draws nothing while it is
		/// null.
		/// </summary>
		private AccountInfo accountInfo;
		public string briefcaseFolder;
		private BackupSet backupSet;
		/// <summary>
		/// 0 means no choice yet, 1 an own key and 2 the default key; only the click handlers below
		/// set it.
		/// </summary>
		private int userKey;

		/// <summary>
		/// Starts empty rather than null so the Length checks and the scan loop work before any
		/// folder is chosen.
		/// </summary>
		private PathItem[] paths = new PathItem[0];
	
        /// <summary>
        /// Entry point that jumps straight to the last tab and hides the step counter.
        /// </summary>
        public void BrieftCaseConfig()
        {
            labelStep.Visible = false;
            tabControlWizard.SelectedTab = GetBriefcaseTabPage();
        }

		/// <summary>
		/// Entry point that skips the key step; initProjectWizard must still run so account info
		/// and the starting folder exist.
		/// </summary>
		public void FirstProjectConfig()
        {
            labelStep.Visible = false;
            tabControlWizard.SelectedTab = tabPage2;
            initProjectWizard();
        }

		private void initProjectWizard()
		{
		    if (!DesignMode)
		    {
                accountInfo = Utils.GetAccountInfo();
            }

			// Draws the bar with existing use only, before any scan result arrives.
			SetupSpaceBar(0);

			string initFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			// The trailing separator marks the entry as a directory for both RemoveOverlappedPaths
			// and GetDirectorySize; for example "/home/u" becomes "/home/u/".
			paths = new PathItem[] { new PathItem(initFolder + Path.DirectorySeparatorChar) };
			RemoveOverlappedPaths();
			RunBackgroundWorker();

		}

        private void checkBoxBrifcase_Click(object sender, EventArgs e)
        {
        }

        private void flatButtonSelectBrifcaseFolder_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialogBriefcase.ShowDialog() == DialogResult.OK)
            {
                briefcaseFolder = folderBrowserDialogBriefcase.SelectedPath;
				//context menu in explorer doesn't allow to store briefcase in remote folders, so we have to check it
				try
				{
					// A write-and-delete probe; any exception shows the warning and leaves the
					// text box unchanged.
					string testFile = Path.Combine(briefcaseFolder, Path.GetRandomFileName());
					File.WriteAllText(testFile, "test");
					File.Delete(testFile);
				}
				catch
				{
					MessageBox.Show(AppResources.BriefcaseFolderError, AppResources.WARNING_INFO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
				
                textBoxBriefcaseFolder.Text = briefcaseFolder;
            }

        }

        private void flatButtonDalej_Click(object sender, EventArgs e)
        {
            // With the box unchecked, which GetBriefcaseTabPage always leaves it, the click only
            // closes the form.
            if (checkBoxBriefcase.Checked)
            {
                if (briefcaseFolder == null)
                {
                    MessageBox.Show(string.Format(AppResources.BRIEFCASE_SELECT_FOLDER,
                        GlobalResources.BriefcaseNameGenitiveCase),
                        AppResources.WARNING_INFO, MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    return;
                }

                // Without user settings the handler returns and the form stays open.
                if (RemoteServices.Instance.Account.GetUserSettings() == null)
                {
                    return;
                }
                // When the option is already on, nothing is sent and the form just closes.
                if (!RemoteServices.Instance.Account.GetUserSettings().BriefcaseOn)
                {
                    // On success the link shortcut is recreated, synchronization is enabled and
                    // the main form is told; on failure a warning is shown and the form still
                    // closes below.
                    if (RemoteServices.Instance.Others.EnableBriefcase(briefcaseFolder))
                    {
                        Utils.urlShortcutDeleteFromLinks(BrandParameters.ProductName);
                        Utils.urlShortcutToLinks(BrandParameters.ProductName, briefcaseFolder, Path.Combine(Pelridor.Client.Common.CommonUtils.UserProfilePath, GlobalSettings.GlobalSettings.briefcaseIconFileName));

                        RemoteServices.Instance.Others.EnableSynchronization();

                        if (App.mainForm != null)
                        {
                            ((MainFormInterface)App.mainForm).SetDirectoryExistsDirectoryShow(false);
                        }
                    }
                    else
                    {
                        MessageBox.Show(string.Format(AppResources.BrifcaseCreateError,
                            GlobalResources.BriefcaseNameGenitiveCase), AppResources.WARNING_INFO,
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }

            Close();
        }

		/// <summary>
		/// Two passes over paths. With "/a/", "/a/b/" and "/A/" for the same User, the first pass
		/// drops "/a/b/" because it starts with "/a/" ignoring case, and keeps "/A/" as equal; the
		/// second pass drops "/A/" as a duplicate, leaving "/a/". Only entries ending in a
		/// separator act as parents, and User must match.
		/// </summary>
		private void RemoveOverlappedPaths()
		{
			// The copy is nulled out so the outer loop over paths is not disturbed.
			PathItem[] tempArr = new PathItem[paths.Length];
			Array.Copy(paths, tempArr, paths.Length);

			foreach (PathItem p1 in paths)
			{
				if (p1.Path.EndsWith(Path.DirectorySeparatorChar.ToString()))
				{
					for (int i = 0; i < tempArr.Length; i++)
					{
						if (tempArr[i] != null && !tempArr[i].Path.Equals(p1.Path, StringComparison.OrdinalIgnoreCase) && tempArr[i].Path.StartsWith(p1.Path, StringComparison.OrdinalIgnoreCase) && tempArr[i].User == p1.User)
						{
							tempArr[i] = null;
						}
					}
				}
			}
			List<PathItem> tempList = new List<PathItem>();
			for (int i = 0; i < tempArr.Length; i++)
			{
				if (tempArr[i] != null)
				{
					tempList.Add(tempArr[i]);
				}
			}
			paths = tempList.ToArray();

			// Keeps the first of any case-insensitive duplicates.
			List<PathItem> filteredList = new List<PathItem>();
			foreach (PathItem p1 in paths)
			{
				bool alreadyExists = false;
				foreach(PathItem p2 in filteredList)
				{
					if (p1.Path.Equals(p2.Path, StringComparison.OrdinalIgnoreCase))
					{
						alreadyExists = true;
						break;
					}
				} 
				if(!alreadyExists) filteredList.Add(p1);
			}
			paths = filteredList.ToArray();
		}

		private void RunBackgroundWorker()
		{
			// RunWorkerAsync throws while the worker is busy, so a running scan is cancelled
			// first; DoEvents lets the completion posted to the UI thread run, which is what
			// clears IsBusy, and the loop checks every 100 ms.
			if (backgroundWorker1.IsBusy) {
				backgroundWorker1.CancelAsync();
				while (backgroundWorker1.IsBusy) {
					Application.DoEvents();
                    System.Threading.Thread.Sleep(100);
				}
			}
			backgroundWorker1.RunWorkerAsync();
		}

		private void backgroundWorker1_DoWork (object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			BackgroundWorker bw = (BackgroundWorker)sender;
			long size = CalculateUsedSpace(bw);
			// A negative size means the scan was cancelled or a file failed, so no final total is
			// reported.
			if (size >= 0)
			{
				bw.ReportProgress(0, size);
			}
			e.Cancel = bw.CancellationPending;
		}

		private void backgroundWorker1_ProgressChanged (object sender, System.ComponentModel.ProgressChangedEventArgs e)
		{
			// UserState is always a boxed long, since every ReportProgress call in this form
			// passes a long.
			SetupSpaceBar((long)e.UserState);
		}

		/// <summary>
		/// Running byte total of the current scan, reset at its start and reported after each
		/// directory so the bar grows during the walk.
		/// </summary>
		long calculatedSize = 0;
		private long CalculateUsedSpace(BackgroundWorker bw)
		{
			calculatedSize = 0;
			long size = 0;
			foreach (PathItem path in paths)
			{
				// Any negative result aborts the whole sum with -1.
				long tmp = GetDirectorySize(path.Path, bw);
				if (tmp < 0) return -1;
				size += tmp;
			}
			return size;
		}

		private long GetDirectorySize(string path, BackgroundWorker bw)
		{
			// UnixSymbolicLinkInfo inspects the link itself rather than its target, so links count
			// as 0 and are never descended.
			UnixFileSystemInfo fileInfo = new UnixSymbolicLinkInfo(path);
			if (fileInfo.FileType == FileTypes.SymbolicLink)
			{
				return 0;
			}			
			
			// A path without a trailing separator is a file; failing to read its length returns
			// -1, which aborts the whole calculation.
			if(!path.EndsWith(Path.DirectorySeparatorChar.ToString()))
			{
				try
				{
					return new FileInfo(path).Length;
				}
				catch
				{
					return -1;
				}
			}
			long result = 0;
			string[] files = null;
			string[] directories = null;
			try
			{
				files = Directory.GetFiles(path, "*.*");
				directories = Directory.GetDirectories(path);
			}
			catch
			{
				// An unreadable directory counts as 0 instead of aborting the scan.
				return 0;
			}
			// Add size of all the files in the directory
			foreach (string file in files)
			{
				FileInfo f = null;
				long length;
				try
				{
					f = new FileInfo(file);
					length = f.Length;
				}
				catch
				{
					continue;
				}
				result += length; 
				calculatedSize += length;
				// Cancellation is checked after each file, so a restart stops the walk quickly.
				if (bw.CancellationPending) {
					return -1;
				}
			}
			foreach (string dir in directories)
			{
				// The appended separator makes the child be treated as a directory in the
				// recursive call.
				long tmp = GetDirectorySize(dir + Path.DirectorySeparatorChar, bw);
				if (tmp < 0) return -1;
				result += tmp;
			}
			bw.ReportProgress(0, calculatedSize);
			return result;
		}


		/// <summary>
		/// Example with Capacity 100 GB, UsedSpace 30 GB and usedNew 80 GB: before is 30%, after is
		/// 80%, and the sum 110 is at least 100, so after is clamped to 70%, the bar turns red and
		/// the overflow text is added. spaceLeft becomes -10 GB with 0% left, and a 400-pixel panel
		/// gives widths of 120 and 280.
		/// </summary>
		private void SetupSpaceBar(long usedNew)
		{
			if (accountInfo == null) return;

			bool overflow = false;

			// Integer division truncates, so 333 MB of 1000 MB shows as 33%.
			int percentageUsedBefore = (int)(accountInfo.UsedSpace * 100 / accountInfo.Capacity);
			int percentageUsedAfter = (int)(usedNew * 100 / accountInfo.Capacity);
			if (percentageUsedAfter + percentageUsedBefore >= 100)
			{
				percentageUsedAfter = 100 - percentageUsedBefore;
				panelUsedNew.BackColor = System.Drawing.Color.Red;
				overflow = true;
			}
			else
			{
				panelUsedNew.BackColor = System.Drawing.Color.LimeGreen;
			}

			long spaceLeft = accountInfo.Capacity - accountInfo.UsedSpace - usedNew;
			long percentageSpaceLeft = 100 - percentageUsedBefore - percentageUsedAfter;

			int wUsed = panelSpace.Width * percentageUsedBefore / 100;
			int wUsedNew = panelSpace.Width * percentageUsedAfter / 100;

			panelUsed.Width = wUsed;
			panelUsedNew.Left = panelUsed.Left + panelUsed.Width;
			panelUsedNew.Width = wUsedNew;

			labelUsed.Width = panelUsed.Width;
			labelUsedNew.Width = panelUsedNew.Width;
			labelSpace.Width = panelSpace.Width - labelUsed.Width - labelUsedNew.Width;

			labelUsed.Text = Utils.SizeToHumanReadable(accountInfo.UsedSpace) + " (" + percentageUsedBefore + "%)";
			labelUsedNew.Text = (overflow ? string.Format(AppResources.SPACELIMITEXCEED_FORMAT, BrandParameters.ProductName) : "") + Utils.SizeToHumanReadable(usedNew) + " (" + percentageUsedAfter + "%)";
			labelSpace.Text = Utils.SizeToHumanReadable(spaceLeft) + " (" + percentageSpaceLeft + "%)";
		}

		private void folderView_PathsChanged(object sender, object[] args)
		{
			// This local shadows the field, which is why the field is written through this.
			string[] paths = folderView.Paths;
			int count = paths.Length;
			this.paths = new PathItem[count];
			for (int i = 0; i < count; i++)
			{
				this.paths[i] = new PathItem(paths[i]);
			}
			RunBackgroundWorker();
		}
	
		private void FirstRunWizzard_Load (object sender, EventArgs e)
		{

		}

		private void flatButtonStep2_Click(object sender, EventArgs e)
        {
			// Checks run in order: empty name, more than 30 characters, a name already used
			// ignoring case, then no folders; only if all pass is the set saved.
			if (this.textBoxProjectName.Text.Length == 0)
			{
				MessageBox.Show(AppResources.BSNAMEEMPTY, AppResources.WARNING_INFO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;								
			}
			if (this.textBoxProjectName.Text.Length > 30)
			{
				MessageBox.Show(AppResources.BSNAMETOLONG, AppResources.WARNING_INFO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;								
			}
			foreach (BackupSet bs in RemoteServices.Instance.BackupSets.GetBackupSets())
			{
				if (bs.Name.Equals(this.textBoxProjectName.Text, StringComparison.OrdinalIgnoreCase))
				{
					MessageBox.Show(AppResources.BSNAMEDUPLICTE, AppResources.WARNING_INFO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
			}

			if (paths.Length == 0)
			{
				MessageBox.Show(AppResources.FIRST_RUN_SELECT_FILE, AppResources.WARNING_INFO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			SaveToBackupSet();
			return;
        }

		private void SaveToBackupSet() {			
			backupSet = new BackupSet();
			backupSet.Name = this.textBoxProjectName.Text;
			// The project name doubles as the description.
			backupSet.Description = this.textBoxProjectName.Text;
			backupSet.Active = true;
			backupSet.UseVSS = false;
			backupSet.ShutdownAfterBackup = false;
			backupSet.PathItem = paths;
			backupSet.SkipOlderFiles = false;
			backupSet.SkipFilesByDate = false;
			backupSet.ImpersonationEnabled = false;
			backupSet.ImpersonationUser = "";
			backupSet.ImpersonationPassword = "";

			backupSet.Schedule = new Schedule();
			backupSet.Schedule.TaskRepeat = TaskRepeat.none;
			if (this.radioButtonDaly.Checked)
            {
				backupSet.Schedule.TaskRepeat = TaskRepeat.daily;
				// Daily mode stores a single run time.
				backupSet.Schedule.DailyTime = new DateTime [] { this.everydayDateTime.Value };
			}
			else
			{
				backupSet.Schedule.TaskRepeat = TaskRepeat.everyWeek;
				backupSet.Schedule.EveryWeekTime = this.everyweekDateTime.Value;

				List<System.DayOfWeek> dates = new List<DayOfWeek>();

				// Combo indexes 0 to 6 map to Monday through Sunday, giving exactly one weekday.
				if(this.comboBoxDay.SelectedIndex == 0)
					dates.Add(System.DayOfWeek.Monday);
				if (this.comboBoxDay.SelectedIndex == 1)
					dates.Add(System.DayOfWeek.Tuesday);
				if (this.comboBoxDay.SelectedIndex == 2)
					dates.Add(System.DayOfWeek.Wednesday);
				if (this.comboBoxDay.SelectedIndex == 3)
					dates.Add(System.DayOfWeek.Thursday);
				if (this.comboBoxDay.SelectedIndex == 4)
					dates.Add(System.DayOfWeek.Friday);
				if (this.comboBoxDay.SelectedIndex == 5)
					dates.Add(System.DayOfWeek.Saturday);
				if (this.comboBoxDay.SelectedIndex == 6)
					dates.Add(System.DayOfWeek.Sunday);

				backupSet.Schedule.EveryWeekDays = dates.ToArray();
			}

			backupSet.Filter = new Filter();

			// The set is added before the wizard moves on, so an exception here leaves the user on
			// the project tab.
			RemoteServices.Instance.BackupSets.AddBackupSet(backupSet);
			tabControlWizard.SelectedTab = GetBriefcaseTabPage();
			labelStep.Text = string.Format(AppResources.FIRST_RUN_WIZARD_STEP,3);
			RemoteServices.Instance.Others.UserLogCreateProject(backupSet.Name, AppResources.ProjectTypeFile);
		}

		private void flatButtonStep1_Click(object sender, EventArgs e)
        {
            if (userKey == 0)
            {
                MessageBox.Show(AppResources.FIRST_RUN_SELECT_KEY, AppResources.WARNING_INFO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
			string ek = "";
			// Only the own-key choice opens the dialog; cancelling it keeps the user on this tab.
			if (userKey == 1)
			{
				DefineEncryptionKey def = new DefineEncryptionKey();
				if (def.ShowDialog() == DialogResult.Cancel)
				{
					return;
				}
				else
				{
					ek = def.EncryptionKey;
				}
			}

			// Only a non-empty key is sent as custom; every other case sets the default key.
			if (ek != "")
			{
				RemoteServices.Instance.Account.SetCustomEncryptionKey(ek);
			}
			else
			{
				RemoteServices.Instance.Account.SetDefaultEncryptionKey();
			}

			tabControlWizard.SelectedTab = tabPage2;
			labelStep.Text = string.Format(AppResources.FIRST_RUN_WIZARD_STEP, 2);
			initProjectWizard();

		}

        /// <summary>
        /// Bound to both the panel and its check box; setting both boxes here keeps them acting as
        /// a pair.
        /// </summary>
        private void panelUserKey_Click(object sender, EventArgs e)
        {
            userKey = 1;
			checkBoxDefult.Checked = false;
			checkBoxUserKey.Checked = true;
		}

        private void panelDefultKey_Click(object sender, EventArgs e)
        {
            userKey = 2;
			checkBoxDefult.Checked = true;
			checkBoxUserKey.Checked = false;
		}

		private void checkBoxBriefcase_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBoxBriefcase.Checked)
			{
				this.textBoxBriefcaseFolder.Enabled = true;
				this.flatButtonSelectBrifcaseFolder.Visible = true;
			}
			else
			{
				this.textBoxBriefcaseFolder.Enabled = false;
				this.flatButtonSelectBrifcaseFolder.Visible = false;
			}
		}

		private void FirstRunWizzard_FormClosed (object sender, FormClosedEventArgs e)
		{
			// Closing while still on the key tab means setup never passed step 1, so the whole
			// application exits.
			if (tabControlWizard.SelectedTab == tabPage1)
			{
				MainSplash.mainSplash.exitApp = true;
				Application.Exit();
				Application.ExitThread();
			}
		}
        
		/// <summary>
		/// Bound to flatButtonSuspendStep2; skips creating a project and goes to the last tab.
		/// </summary>
		private void flatButton1_Click(object sender, EventArgs e)
        {
			tabControlWizard.SelectedTab = GetBriefcaseTabPage();
			labelStep.Text = string.Format(AppResources.FIRST_RUN_WIZARD_STEP, 3);
		}

		/// <summary>
		/// Every route to tabPage3 passes through here, so the option is always shown unchecked and
		/// disabled with the unsupported message; unchecking it also fires CheckedChanged, which
		/// hides the folder button.
		/// </summary>
		private TabPage GetBriefcaseTabPage()
		{
			this.checkBoxBriefcase.Checked = false;
			this.checkBoxBriefcase.Enabled = false;
			this.labelInstalFolder.Text = AppResources.ERROR_OS_NOT_SUPPORTS;
			this.textBoxBriefcaseFolder.Visible = false;
			return this.tabPage3;
		}
    }
}
