/*
 * Hosts the client's main window. On load it copies the backup job, restore job and user settings
 * from RemoteServices into Cache, then builds one instance of each of five views into the views
 * dictionary, and SelectView docks one of them into controlsPanel. ShowBackupState and
 * ShowBriefcaseState read Cache and the remote services and push the results into the bottom-panel
 * labels and into the Start, Backup, Restore and Briefcase views. ShowAccountInfo does the same
 * for account data, but runs on a worker thread and reaches the controls through Invoke.
 * SetIsConnect rebuilds every view when the connection returns, and MainClose disposes them when
 * the form closes. The nearest-backup button either opens the running backup's status dialog or
 * starts the first set due to run, after stopping any active briefcase synchronisation.
 */
using NLog;
using Pelridor.Client.ClientApplication.Controls;
using Pelridor.Client.ClientApplication.Controller;
using Pelridor.Client.ClientApplication.Remote;
using Pelridor.Client.Common.Entities;
using Pelridor.Client.GlobalSettings;
using Pelridor.Common.IO;
using Pelridor.Properties;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.ServiceProcess;
using System.Configuration.Install;
using System.Configuration;
using System.Management;
using Pelridor.Client.ClientApplication.Forms;
using Pelridor.Common.Runtime;
using Pelridor.Client.Net.Repository;


namespace Pelridor.Client.ClientApplication.Forms
{
	using Properties = Pelridor.Properties;
	/// <summary>
	/// Main form
	/// </summary>
	internal partial class Main : Form, MainFormInterface
	{
		private const long GB = 0x40000000;//也知GigaByte(GB)；

		/// <summary>
		/// Millisecond counts for one second, one minute and one hour, so updatesCheckingsInterval
		/// below is 3,600,000 ms.
		/// </summary>
		private const int nSecond = (1000);
		private const int nMinute = (60000);
		private const int nHour = (3600000);

		private const int updatesCheckingsInterval = 1 * nHour;

		private static NLog.Logger nlogger = LogManager.GetCurrentClassLogger();

		/// <summary>
		/// When true, the next ShowBackupState calls ResetRefresh on the Start and Backup views and
		/// then clears the flag; other code raises it through SetMustDataSetRefresh.
		/// </summary>
		private bool mustDataSetRefresh = true;
		/// <summary>
		/// Taken from Cache by ShowBackupState only while no ordinary backup is running, and
		/// started by the nearest-backup button; it keeps its last value while a backup runs.
		/// </summary>
		private BackupSet firstToRunBackupSet;
		private bool showErrorLogs = false;
		/// <summary>
		/// Last state passed to SetIsConnect. It starts true, so a first call with true does not
		/// rebuild the views, and the nearest-backup button refuses to act while it is false.
		/// </summary>
		private bool isConnect = true;
		/// <summary>
		/// Set by the one-argument constructor; OnShown hides the window when it is true.
		/// </summary>
		private bool runMinimized = false;
		/// <summary>
		/// One instance per ViewIndex, created in InternalInit and reused on every SelectView;
		/// SetIsConnect and MainClose dispose each view and then empty the dictionary.
		/// </summary>
		private Dictionary<ViewIndex, object> views = new Dictionary<ViewIndex, object>();
		/// <summary>
		/// The view now docked in controlsPanel. SelectView compares its type name to avoid
		/// re-adding the same view, and SetIsConnect resets it to null so the rebuilt Start view
		/// gets docked.
		/// </summary>
		private object currentControl;
		private DateTime lastStateChange = DateTime.Now;

		/// <summary>
		/// Time left until account expiry, recomputed by ShowAccountInfo only when the date is
		/// fetched, at most once a day.
		/// </summary>
		TimeSpan acountDayExpiration;
		/// <summary>
		/// Starts one day in the past, so the first ShowAccountInfo call, made slightly later,
		/// finds more than one day elapsed and fetches the expiry date.
		/// </summary>
		DateTime acountDataRead = DateTime.Now.AddDays(-1);

		/// <summary>
		/// Server briefcase-database timestamp last shown. ShowBriefcaseState reloads queue and
		/// history only when the server reports a newer one, and SelectView resets it to MinValue
		/// to force a reload.
		/// </summary>
		DateTime briefcaseDatabaseDateUpdated = DateTime.MinValue;

		/// <summary>
		/// Set once the missing-briefcase-directory message has been shown, so ShowBriefcaseState
		/// shows it only once until SetDirectoryExistsDirectoryShow clears it.
		/// </summary>
		public bool DirectoryExistsDirectoryShow = false;


        #region MainFormInterface

        public bool GetMustDataSetRefresh()
        {
            return mustDataSetRefresh;
        }

        public void SetMustDataSetRefresh(bool value)
        {
            mustDataSetRefresh = value;
        }

		#region Siec

		/// <summary>
		/// Updates the connection label. A change from disconnected to connected disposes and
		/// recreates all five views so they reload from the server. Going disconnected records the
		/// state and switches the label. When MainSplash reports no server connection, it also puts
		/// the Start view into disconnected mode, and it closes any open restore progress window.
		/// </summary>
		public void SetIsConnect(bool isConnect)
		{
            if (isConnect == true)
			{
				labelConnectStatus.ForeColor = Color.FromArgb(83, 165, 44);
				labelConnectStatus.Text = AppResources.StatusIsConnected;

                // The rebuild happens only on a transition; repeated calls with true just refresh
                // the label.
                if (this.isConnect != isConnect)
                {
                    // An exception anywhere in the rebuild is caught and ignored, so the label and
                    // isConnect are still updated.
                    try
                    {
                        object item = null;   
                                         
                        views.TryGetValue(ViewIndex.Start, out item);
                        if (item != null) ((StartView)item).Dispose();

                        views.TryGetValue(ViewIndex.Backup, out item);
                        if (item != null) ((BackupView)item).Dispose();

                        views.TryGetValue(ViewIndex.Restore, out item);
                        if (item != null) ((RestoreView)item).Dispose();

                        views.TryGetValue(ViewIndex.Briefcase, out item);
                        if (item != null) ((BriefcaseView)item).Dispose();

                        views.TryGetValue(ViewIndex.Log, out item);
                        if (item != null) ((LogsView)item).Dispose();

                        // The dictionary must be empty before InternalInit, because Dictionary.Add
                        // throws on an existing key.
                        views.Clear();

                        InternalInit();

                        InitializeUI();

                        // InitializeUI has already called SelectView(Start), but the old disposed
                        // StartView had the same type name, so that call returned early. Clearing
                        // currentControl lets the next call dock the new instance.
                        currentControl = null;

                        this.SelectView(ViewIndex.Start);
                    }
                    catch
                    {}
                  
                }    

                this.isConnect = isConnect;
			}
			else
			{
				this.isConnect = isConnect;
             	labelConnectStatus.ForeColor = Color.FromArgb(221, 75, 44);
				labelConnectStatus.Text = AppResources.StatusIsDisconnected;

			    // The Start view is fetched before SelectView, so the same instance is both docked
			    // and switched to disconnected mode.
			    if (!MainSplash.IsConectServer)
			    {
                    object item = null;

                    views.TryGetValue(ViewIndex.Start, out item);

                    this.SelectView(ViewIndex.Start);

			        ((StartView) item).isDisconect(true);
			    }

				// RestoreView.progress is a static window shared by the class, so it is closed
				// here rather than through the view instance.
				if (RestoreView.progress != null)
				{
					RestoreView.progress.Close();
				}
			}
		}

		#endregion //Siec

		#endregion //MainFormInterface

		#region Initialize

		/// <summary>
		/// Applies branding: images, text colours, product name and icon come from BrandImages,
		/// BrandParameters and BrandIcons. The powered-by panel is hidden only when
		/// BrandImages.SohoPoweredBy equals the exact string "FALSE".
		/// </summary>
		public Main()
		{
			InitializeComponent();


			pictureBoxTopIcon.Image = BrandImages.Settings;


            Utils.BrendButton(this.flatButtonNearestBackup);

			labelBackup.Text = Properties.GlobalResources.MainMyProjectName;
            labelRestore.Text = Properties.GlobalResources.MainRestoreName;
            labelBriefcase.Text = Properties.GlobalResources.MainBriefcaseName;



			labelNextBackup.ForeColor = BrandImages.TekstLabelMain;
			labelLogin.ForeColor = BrandImages.TekstLabelMain;
			labelHost.ForeColor = BrandImages.TekstLabelMain;
			capacityInfoLabel.ForeColor = BrandImages.TekstLabelMain;
			usedInfoLabel.ForeColor = BrandImages.TekstLabelMain;

			Text = BrandParameters.ProductName;
			Icon = BrandIcons.Main;
           
            pictureBox1.Image = BrandImages.MainLogo;

            if (BrandImages.SohoPoweredBy == "FALSE") {
                panelPoweredBy.Visible = false;
            }
		}

		public Main(bool runMinimized) : this()
		{
			this.runMinimized = runMinimized;
		}

		public void SetShowErrorLogs(bool value)
		{
			showErrorLogs = value;
		}

		public bool GetShowErrorLogs()
		{
			return showErrorLogs;
		}

		/// <summary>
		/// InternalInit must run before InitializeUI, because SelectView returns without docking
		/// anything when the requested view is not in the dictionary.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			ShowVersion();

			InternalInit();

			InitializeUI();

			base.OnLoad(e);
		}

		protected override void OnShown(EventArgs e)
		{
			// Hiding is done in OnShown because WinForms makes the form visible after Load; hiding
			// here keeps a minimised start out of sight.
			if (runMinimized)
			{
				HideWindow();
			}

			base.OnShown(e);
		}

		private void ShowVersion()
		{
		}

		/// <summary>
		/// Loads data
		/// </summary>
		private void InternalInit()
		{
			// If any of the first three remote calls throws, view creation is skipped and the
			// error is only logged, leaving views empty, so later SelectView calls do nothing.
			try
			{
                Cache.Instance.BackupJob = RemoteServices.Instance.BackupSets.GetBackupState();
                Cache.Instance.RestoreJob = RemoteServices.Instance.BackupSets.GetRestoreState();
			    Cache.Instance.UserSettings = RemoteServices.Instance.Account.GetUserSettings();



			    // GetBackupSets has its own catch, so a failure there still lets the views be
			    // created.
			    try
			    {
			        RemoteServices.Instance.BackupSets.GetBackupSets();
			    }
			    catch (Exception exc)
			    {
			        nlogger.ErrorException(exc.Message, exc);
			    }

				

				// Stwórz wszystkie widoki
				views.Add(ViewIndex.Start, Activator.CreateInstance(typeof(StartView)));
				// Activator.CreateInstance runs each view's parameterless constructor; the views
				// are created only after Cache has been filled above.
				views.Add(ViewIndex.Backup, Activator.CreateInstance(typeof(BackupView)));
				views.Add(ViewIndex.Restore, Activator.CreateInstance(typeof(RestoreView)));
				views.Add(ViewIndex.Briefcase, Activator.CreateInstance(typeof(BriefcaseView)));
				views.Add(ViewIndex.Log, Activator.CreateInstance(typeof(LogsView)));
			}
			catch (Exception e)
			{
				nlogger.ErrorException(e.Message, e);
			}

		}

		void ExitApp(object sender, EventArgs e)
		{
			Close();
		}

		private void MainClose()
		{
			// The finally block always clears App.mainForm, even if a disposal throws; such an
			// exception then propagates out of the FormClosing handler.
			try
			{
				object item = null;

                views.TryGetValue(ViewIndex.Start, out item);
				if (item != null) ((StartView)item).Dispose();

                views.TryGetValue(ViewIndex.Backup, out item);
				if (item != null) ((BackupView)item).Dispose();

                views.TryGetValue(ViewIndex.Restore, out item);
				if (item != null) ((RestoreView)item).Dispose();

                views.TryGetValue(ViewIndex.Briefcase, out item);
				if (item != null) ((BriefcaseView)item).Dispose();

                views.TryGetValue(ViewIndex.Log, out item);
				if (item != null) ((LogsView)item).Dispose();

				views.Clear();
			}
			finally
			{
				App.mainForm = null;
			}
		}

		private void Main_FormClosing(object sender, FormClosingEventArgs e)
		{
			MainClose();
		}
        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        /// <summary>
        /// Restores the window, brings it to the front through the Win32 SetForegroundWindow call
        /// and re-shows owned forms. If a restore is downloading, initialising or suspended, it
        /// opens RestoreStatus modally, so this method does not return until that dialog closes.
        /// </summary>
        private void ShowWindow()
        {
            Visible = true;
            WindowState = FormWindowState.Normal;
            SetForegroundWindow(Handle);

            // show owned forms
            foreach (Form f in OwnedForms)
            {
                f.Visible = true;
            }

			RestoreJob rs = RemoteServices.Instance.BackupSets.GetRestoreState();

			if (rs != null && (rs.State == RestoreState.Downloading || rs.State == RestoreState.Initializing || rs.State == RestoreState.Suspended))
			{
				RestoreStatus restoreWindow = new RestoreStatus();
				restoreWindow.ShowDialog();
			}
        }

        /// <summary>
        /// Hides the owned forms together with the form; ShowWindow reverses both.
        /// </summary>
        private void HideWindow()
        {
            Visible = false;

            // hide owned forms
            foreach (Form f in OwnedForms)
            {
                f.Visible = false;
            }
        }

		private void InitializeUI()
		{
			// Docks the Start view and enables the nearest-backup button only with
			// project-management permission. The account fetch, which makes a remote expiry call,
			// runs on a separate thread; the backup and briefcase areas are filled on the UI
			// thread.
			SelectView(ViewIndex.Start);


			flatButtonNearestBackup.Enabled = UserPermissions.ProjectManagement;

			// IsBackground lets the process exit without waiting for this thread.
			new Thread(RefreshThred) { IsBackground = true }.Start();

			ShowBackupState();
			ShowBriefcaseState();
		}

		void RefreshThred()
		{
			ShowAccountInfo();
		}

		#endregion Initialize

		/// <summary>
		/// Runs on the worker thread started by InitializeUI. Both UI blocks run on the UI thread
		/// through Invoke, and the remote expiry lookup between them runs on the worker. The first
		/// block fills the account labels and usage bar, and captures accountInfo, precentageUsed
		/// and the Start view into locals. The second block sets one Start status in priority
		/// order: foreign host read-only, pending upload over capacity, over 98% used, under one
		/// hour left, under 30 days left, above UsedSpaceWarning, otherwise Ok.
		/// </summary>
		public void ShowAccountInfo()
		{
			try
			{
				AccountInfo accountInfo = null;
				int precentageUsed = 0;
				object item = null;

				this.Invoke((MethodInvoker)(() =>
					{
						accountInfo = Cache.Instance.AccountInfo;
						if (accountInfo == null)
						{
							return;
						}

						// A capacity of long.MaxValue hides the usage widgets; the labels below
						// are still filled.
						if (long.MaxValue == accountInfo.Capacity)
						{
							flattButonUseBoxBackgrund.Visible = false;
							labelSpace.Visible = false;
							capacityInfoLabel.Visible = false;
							flatButtonUseBox.Visible = false;
						}

						labelLogin.Text = accountInfo.UserName;
						if (accountInfo.Host != null)
						{
							labelHostName.Text = accountInfo.Host.HostName;
						}



						capacityInfoLabel.Text = Utils.SizeToHumanReadable(accountInfo.Capacity);
						usedInfoLabel.Text = Utils.SizeToHumanReadable(accountInfo.UsedSpace);
								
						 // Percent used is computed in long before the cast, truncating: 30 GB
						 // used of 120 GB gives 3000 / 120 = 25. Below 35 percent the text goes on
						 // the background button, because the filled bar is narrow (34 px at 25%);
						 // from 35 up it is drawn on the bar.
						 precentageUsed = (int)((accountInfo.UsedSpace * 100) / accountInfo.Capacity);
						// Maps 0 to 100 percent onto 0 to 136 pixels, for example 25 to 34 and 100
						// to 136.
						int size = (136 * precentageUsed) / 100;
						if (precentageUsed < 35)
						{
							flattButonUseBoxBackgrund.Text = precentageUsed.ToString() + "%";
							flatButtonUseBox.Text = "";
						}
						else
						{
							flattButonUseBoxBackgrund.Text = "";
							flatButtonUseBox.Text = precentageUsed.ToString() + "%";
						}
						flatButtonUseBox.Width = size;

						// Copies the server-reported error into Cache for other parts of the
						// client.
						Cache.Instance.LastError = accountInfo.LastError;
						
						views.TryGetValue(ViewIndex.Start, out item);
						if (!MainSplash.IsConectServer)
						{
							((StartView) item).isDisconect(true);
						}


					}));

				// The expiry date is fetched at most once per day. In between, the stored TimeSpan
				// is reused unchanged, so the day count passed to the warning is the one measured
				// at the last fetch.
				if (DateTime.Now.Subtract(acountDataRead).TotalDays > 1d)
				{
					DateTime acountExpirationDate = RemoteServices.Instance.Account.GetGetAccountExpirationDate();
					acountDayExpiration = acountExpirationDate.Subtract(DateTime.Now);
					acountDataRead = DateTime.Now;
				}

				this.Invoke((MethodInvoker)(() =>
				{
					// Nothing is set when the first block found no account info or no Start view.
					if (item == null)
					{
						return;
					}

					if (accountInfo == null)
					{
						return;
					}

					// The host is bound to another machine when its HardwareId is neither the
					// default value nor this machine's ID; read-only mode then overrides every
					// other status.
					if (accountInfo.Host != null && !accountInfo.Host.HardwareId.Value.Equals(HardwareId.DefaultValue.Value) && !accountInfo.Host.HardwareId.Value.Equals(HardwareId.CurrentMachine.Value))
					{
						((StartView)item).SetStatus(StartView.MessageStatus.ReadOnly);
						return;
					}

					if (Cache.Instance.BackupJob != null)
					{
						// Warns when the pending upload would not fit: for example, 90 GB used
						// plus 15 GB to send exceeds 100 GB capacity.
						if (accountInfo.UsedSpace + Cache.Instance.BackupJob.DataToSend > accountInfo.Capacity)
						{
							((StartView)item).SetStatus(StartView.MessageStatus.ErrorSpaceSend);
							return;
						}
					}

					if (precentageUsed > 98)
					{
						((StartView)item).SetStatus(StartView.MessageStatus.ErrorSpace);
						return;
					}

					// Checked before the 30-day test, so an expired account (a negative span) or
					// one under an hour from expiry shows the error, not the warning.
					if (acountDayExpiration.TotalHours < 1d)
					{
						((StartView)item).SetStatus(StartView.MessageStatus.ErrorLicenceDay);
						return;
					}

					if (acountDayExpiration.TotalDays < 30d)
					{
						((StartView)item).SetStatus(StartView.MessageStatus.WarmingLicenceDay, acountDayExpiration.TotalDays);
						return;
					}

					// Reached only at 98% or less. The threshold comes from the UsedSpaceWarning
					// app setting; int.Parse throws on a missing or non-numeric value, Invoke
					// rethrows it on the worker, and the outer catch logs it.
					if (precentageUsed > int.Parse(ConfigurationManager.AppSettings["UsedSpaceWarning"]))
					{
						((StartView)item).SetStatus(StartView.MessageStatus.WarmingSpace);
						return;
					}

					((StartView)item).SetStatus(StartView.MessageStatus.Ok);
					return;
				}));
			}
			catch (Exception e)
			{
				nlogger.ErrorException(e.Message, e);
			}
		}

		public void ShowBackupState()
		{
			// Reads only Cache, so the caller must keep Cache current. Exceptions are stored in
			// Cache.Instance.ThrowException rather than logged.
			try
			{
				BackupJob actualStatus = Cache.Instance.BackupJob;
				if (actualStatus == null)
				{
					return;
				}

				// Any state other than Idle or Error counts as running, but a briefcase
				// synchronisation job is shown as if nothing were running.
				if (((actualStatus.State != BackupState.NotRunning) && (actualStatus.State != BackupState.Error)) && !actualStatus.IsBriefcase)
				{
					labelNextBackup.Text = AppResources.EXECUTINGBACKUP;
					labelNextBackupName.Text = actualStatus.BackupName;
					flatButtonNearestBackup.Visible = true;
					flatButtonNearestBackup.Text = AppResources.SHOWDETAIS;
				}
				else
				{
					// Refreshed only on this branch, so while a backup runs the button opens the
					// status dialog instead of starting this set.
					firstToRunBackupSet = Cache.Instance.FirstToRunBackupSet;

					if (firstToRunBackupSet != null)
					{
						labelNextBackup.Text = AppResources.NEARESTBACKUP;
						labelNextBackupName.Text = firstToRunBackupSet.Name;
						flatButtonNearestBackup.Text = AppResources.EXECUTENOW;
						flatButtonNearestBackup.Visible = true;
					}
					else
					{
						labelNextBackup.Text = AppResources.NEARESTBACKUP;
						labelNextBackupName.Text = AppResources.MISSING;
						flatButtonNearestBackup.Visible = false;
					}
				}

				object item = null;

				views.TryGetValue(ViewIndex.Start, out item);
				object backupView;
				views.TryGetValue(ViewIndex.Backup, out backupView);


				object restoreView;
				views.TryGetValue(ViewIndex.Restore, out restoreView);

				// One-shot reset requested through SetMustDataSetRefresh; clearing the flag makes
				// later calls only redisplay.
				if (mustDataSetRefresh)
				{
					((StartView)item).ResetRefresh();
					((BackupView)backupView).ResetRefresh();
					mustDataSetRefresh = false;
				}

				((StartView)item).DisplayBackupSetsInfo();
				((BackupView)backupView).DisplayBackupSetsInfo();

				// The cached restore job is handed to the Restore view on every call, including
				// when it is null.
				RestoreJob restoreJob = Cache.Instance.RestoreJob;

				((RestoreView)restoreView).SetActiveRestoreJob(restoreJob);

			}
			catch (Exception e)
			{
				Cache.Instance.ThrowException = e;
			}
		}

        public void SetDirectoryExistsDirectoryShow(bool value)
        {
            DirectoryExistsDirectoryShow = value;
        }

		public void ShowBriefcaseState()
		{
			// Fetches user settings from the server on every call and passes the synchronisation
			// flag to the Start and Briefcase views. Queue and history are reloaded only when the
			// server timestamp is newer than the last one shown and the Start or Briefcase view is
			// active. Errors are logged and also stored in Cache.Instance.ThrowException.
			try
			{
                UserSettings userSettings = RemoteServices.Instance.Account.GetUserSettings();
				if (userSettings == null)
				{
					return;
				}

			    bool isSynchronizationEnabled = userSettings.IsSynchronizationEnabled;

			    bool briefcaseOn;
			    if (!userSettings.BriefcaseOn)
			    {
			        briefcaseOn = false;
			    }
			    else
			    {
			        briefcaseOn = true;
			    }
                

                // A missing directory, with the briefcase on and the message not yet shown, shows
                // the message once and disables the briefcase on the server. It is also treated as
                // off for the rest of this call.
                if (!Directory.Exists(userSettings.BriefcaseDirectory) & briefcaseOn && !DirectoryExistsDirectoryShow)
                {
                    briefcaseOn = false;
                    DirectoryExistsDirectoryShow = true;
                    MessageBox.Show(string.Format(AppResources.BRIFCASENOTFOUND, RemoteServices.Instance.Account.GetUserSettings().BriefcaseDirectory, Properties.GlobalResources.MainBriefcaseName), AppResources.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    RemoteServices.Instance.Others.DisableBriefcase();
                }



                object item = null;

				views.TryGetValue(ViewIndex.Start, out item);

				object briefcaseView;
				views.TryGetValue(ViewIndex.Briefcase, out briefcaseView);

			    ((StartView) item).DisplayBrifcaseStatus(isSynchronizationEnabled);

				((BriefcaseView)briefcaseView).DisplayBrifcaseStatus(isSynchronizationEnabled);

				DateTime serverDateUpdated = DateTime.MinValue;

				// The queue block is skipped for the Backup, Restore and Log views, and the
				// timestamp is then left unchanged, so switching to Start or Briefcase still sees
				// the pending change.
				if (briefcaseOn && 
					briefcaseDatabaseDateUpdated < (serverDateUpdated = RemoteServices.Instance.Others.GetBriefcaseDatabaseDateUpdated()) &&
					(activeControl == ViewIndex.Start || activeControl == ViewIndex.Briefcase))
				{
					// The Start view only needs to know whether anything is queued, so it asks for
					// one item; the Briefcase view asks for up to 50 to fill its list.
					QueueItem[] queue;
					if (activeControl == ViewIndex.Start)
					{
						queue = RemoteServices.Instance.Others.GetBriefcaseQueueTop(1);
					}
					else
					{
						queue = RemoteServices.Instance.Others.GetBriefcaseQueueTop(50);
					}

					if(queue.Length>0)
						((StartView) item).DisplayBrifcaseInfo(StartView.DisplayBrifcase.Synhronizing);
					else
						((StartView) item).DisplayBrifcaseInfo(StartView.DisplayBrifcase.Synhronized);

					if (activeControl == ViewIndex.Briefcase)
					{
						((BriefcaseView)briefcaseView).RefreshQueueList(queue);
						HistoryItem[] history;
						history = RemoteServices.Instance.Others.GetBriefcaseHistory(20);
						((BriefcaseView)briefcaseView).RefreshHistoryList(history);
					}

					// Records the server timestamp, so later calls skip the reload until it
					// changes.
					briefcaseDatabaseDateUpdated = serverDateUpdated;
				}

				// Shown whenever the briefcase is off, including straight after the
				// missing-directory case above switched it off.
				if (!briefcaseOn)
				{
					((StartView)item).DisplayBrifcaseInfo(StartView.DisplayBrifcase.off);
				}
			}
			catch (Exception e)
			{
				nlogger.Error("ShowBriefcaseState");
				nlogger.ErrorException(e.Message, e);
				Cache.Instance.ThrowException = e;
			}
		}

		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
		}

		/// <summary>
		/// Last requested view. SelectView sets it even when it returns early, and
		/// ShowBriefcaseState and OnEnabledChanged read it.
		/// </summary>
		private ViewIndex activeControl;

		public ViewIndex GetActiveControl()
		{
			return activeControl;
		}

		public void SelectView(ViewIndex index)
		{
            // Swaps the docked view unless the requested one is missing or of the same type as the
            // current one. The navigation images and highlight are then updated to match. Each
            // target gets its own refresh: Restore redisplays, Briefcase forces a queue and
            // history reload, Backup resets, and Log reloads. Returning early skips all of this,
            // so clicking the active tab reloads nothing.
            activeControl = index;

			object item = null;

			views.TryGetValue(index, out item);

			if (item == null)
				return;

			if (currentControl != null)
			{
				// Each index maps to a distinct view type, so equal type names mean the requested
				// view is already shown.
				if (string.Compare(currentControl.GetType().Name, item.GetType().Name) == 0)
				{
					return;
				}
			}

			// Only one view is ever in controlsPanel; the previous one is removed, not disposed,
			// and stays in views for reuse.
			controlsPanel.Controls.Clear();

			((UserControl)item).Dock = DockStyle.Fill;
			controlsPanel.Controls.Add((UserControl)item);

			currentControl = item;

            // Each branch gives the selected button its active image and the others their inactive
            // ones, then highlights one entry; the final else covers Log.
            if (index == ViewIndex.Start)
            {
                startButton.Image = Properties.AppResources.home;
                backupButton.Image = Properties.AppResources.iprojekty;
                restoreButton.Image = Properties.AppResources.iprzywracanie;
                briefcaseButton.Image = Properties.AppResources.iaktowka;
                logsButton.Image = Properties.AppResources.idzienik;



                SetButtonAsClosed(backupButton, labelBackup,pictureBoxBackup);
                SetButtonAsClosed(restoreButton,labelRestore,pictureBoxRestore);
                SetButtonAsClosed(briefcaseButton,labelBriefcase, pictureBoxBriefcase);
                SetButtonAsClosed(logsButton,labelLog, pictureBoxLogs);
                SetButtonAsOpened(startButton, labelStart, pictureBoxStart);
            }
            else if (index == ViewIndex.Backup)
            {
                startButton.Image = Properties.AppResources.ihome;
                backupButton.Image = Properties.AppResources.projekty;
                restoreButton.Image = Properties.AppResources.iprzywracanie;
                briefcaseButton.Image = Properties.AppResources.iaktowka;
                logsButton.Image = Properties.AppResources.idzienik;

                SetButtonAsClosed(startButton, labelStart, pictureBoxStart);
                SetButtonAsClosed(restoreButton, labelRestore, pictureBoxRestore);
                SetButtonAsClosed(briefcaseButton, labelBriefcase, pictureBoxBriefcase);
                SetButtonAsClosed(logsButton, labelLog, pictureBoxLogs);
                SetButtonAsOpened(backupButton, labelBackup, pictureBoxBackup);
            }
            else if (index == ViewIndex.Restore)
            {
                startButton.Image = Properties.AppResources.ihome;
                backupButton.Image = Properties.AppResources.iprojekty;
                restoreButton.Image = Properties.AppResources.przywracanie;
                briefcaseButton.Image = Properties.AppResources.iaktowka;
                logsButton.Image = Properties.AppResources.idzienik;

                SetButtonAsClosed(startButton, labelStart, pictureBoxStart);
                SetButtonAsClosed(backupButton, labelBackup, pictureBoxBackup);
                SetButtonAsClosed(briefcaseButton, labelBriefcase, pictureBoxBriefcase);
                SetButtonAsClosed(logsButton, labelLog, pictureBoxLogs);
                SetButtonAsOpened(restoreButton, labelRestore, pictureBoxRestore);
            }
            else if (index == ViewIndex.Briefcase)
            {
                startButton.Image = Properties.AppResources.ihome;
                backupButton.Image = Properties.AppResources.iprojekty;
                restoreButton.Image = Properties.AppResources.iprzywracanie;
                briefcaseButton.Image = Properties.AppResources.aktowka;
                logsButton.Image = Properties.AppResources.idzienik;

                SetButtonAsClosed(startButton, labelStart, pictureBoxStart);
                SetButtonAsClosed(backupButton, labelBackup, pictureBoxBackup);
                SetButtonAsClosed(restoreButton, labelRestore, pictureBoxRestore);
                SetButtonAsClosed(logsButton, labelLog, pictureBoxLogs);
                SetButtonAsOpened(briefcaseButton, labelBriefcase,pictureBoxBriefcase);
            }
            else
            {
                startButton.Image = Properties.AppResources.ihome;
                backupButton.Image = Properties.AppResources.iprojekty;
                restoreButton.Image = Properties.AppResources.iprzywracanie;
                briefcaseButton.Image = Properties.AppResources.iaktowka;
                logsButton.Image = Properties.AppResources.dziennik;

                SetButtonAsClosed(startButton, labelStart, pictureBoxStart);
                SetButtonAsClosed(backupButton, labelBackup, pictureBoxBackup);
                SetButtonAsClosed(restoreButton, labelRestore, pictureBoxRestore);
                SetButtonAsClosed(briefcaseButton, labelBriefcase, pictureBoxBriefcase);
                SetButtonAsOpened(logsButton, labelLog, pictureBoxLogs);
            }

			if (index == ViewIndex.Restore)
			{
				object objBackupSets;
				views.TryGetValue(ViewIndex.Restore, out objBackupSets);
				((RestoreView)objBackupSets).DisplayInfo();
			}

			if (index == ViewIndex.Briefcase)
			{
				// MinValue makes any server timestamp newer, so ShowBriefcaseState reloads queue
				// and history when the view is entered.
				briefcaseDatabaseDateUpdated = DateTime.MinValue;
				ShowBriefcaseState();
			}

			if (index == ViewIndex.Backup)
			{
				object objBackupSets;
				views.TryGetValue(ViewIndex.Backup, out objBackupSets);
				((BackupView)objBackupSets).ResetRefresh();
			}

			if (index == ViewIndex.Log)
			{
				object obj;
				views.TryGetValue(ViewIndex.Log, out obj);
				((LogsView)obj).LoadAndParseData();
			}
		}

        /// <summary>
        /// Sets the hover and pressed colours equal to the background so the button shows no hover
        /// change, matches the label to it and shows the marker picture box.
        /// </summary>
        private void SetButtonAsOpened(FlatButton button, Label label, PictureBox pBox)
        {
            button.BackColor = Color.FromArgb(233, 236, 242);
            button.FlatAppearance.MouseDownBackColor = button.BackColor;
            button.FlatAppearance.MouseOverBackColor = button.BackColor;
            label.BackColor = button.BackColor;
            pBox.Visible = true;
        }

        /// <summary>
        /// Same as SetButtonAsOpened, but uses the unselected background and hides the marker.
        /// </summary>
        private void SetButtonAsClosed(FlatButton button, Label label, PictureBox pBox)
        {
            button.BackColor = Color.FromArgb(250, 251, 253);
            button.FlatAppearance.MouseDownBackColor = button.BackColor;
            button.FlatAppearance.MouseOverBackColor = button.BackColor;
            label.BackColor = button.BackColor;
            pBox.Visible = false;
        }

		private void startButton_Click(object sender, EventArgs e)
		{
			// Every navigation handler ignores clicks while Cache.Instance.InPleaseWaitState is
			// set.
			if (Cache.Instance.InPleaseWaitState)
				return;
			SelectView(ViewIndex.Start);
		}

		private void backupButton_Click(object sender, EventArgs e)
		{
			if (Cache.Instance.InPleaseWaitState)
				return;
			SelectView(ViewIndex.Backup);
		}

		private void restoreButton_Click(object sender, EventArgs e)
		{
			if (Cache.Instance.InPleaseWaitState)
				return;
			SelectView(ViewIndex.Restore);
		}

		private void archiveButton_Click(object sender, EventArgs e)
		{
			if (Cache.Instance.InPleaseWaitState)
				return;
			SelectView(ViewIndex.Briefcase);
		}

		private void logsButton_Click(object sender, EventArgs e)
		{
			if (Cache.Instance.InPleaseWaitState)
				return;
			SelectView(ViewIndex.Log);
		}

		/// <summary>
		/// Runs on its own thread from BriefcaseProjectStatus, so the remote stop call does not
		/// hold up the polling loop.
		/// </summary>
		private void BackupStop()
		{
			RemoteServices.Instance.BackupSets.BackupStop();
		}


		public bool BriefcaseProjectStatus()
		{
			// Stops a running briefcase synchronisation before a manual backup. It polls
			// Cache.Instance.BackupJob up to 100 times, 50 ms apart (about five seconds), sends
			// one stop request on the first pass and pumps messages with DoEvents so the UI keeps
			// responding. It returns true after warning the user if the job was still active on
			// the last poll, which makes the caller abandon the backup. Idle, Error and Aborted
			// count as stopped.
			if (Cache.Instance.InPleaseWaitState)
				return false;

			int loop = 0;
			bool b = false;
			while (loop++ < 100)
			{
				if (Cache.Instance.BackupJob.IsBriefcase && Cache.Instance.BackupJob.State != BackupState.NotRunning && Cache.Instance.BackupJob.State != BackupState.Error && Cache.Instance.BackupJob.State != BackupState.Aborted)
				{
					if (loop == 1)
					{
						new Thread(BackupStop).Start();
					}
					b = true;
					Application.DoEvents();
					Thread.Sleep(50);
				}
				else
				{
					b = false;
					break;
				}
			}
			if (b)
			{
				MessageBox.Show(this, String.Format(AppResources.WARNING_SYNCHRONIZE_FRIFCASE, GlobalResources.BriefcaseNameGenitiveCase), AppResources.WARNING_INFO, MessageBoxButtons.OK, MessageBoxIcon.Error);

				return true;
			}

			return false;
		}


		private void nearestBackupExecuteButton_Click(object sender, EventArgs e)
		{
			// Checks run in order: connection, project-management permission, please-wait state,
			// then an active briefcase sync. After that the button either opens BackupStatus
			// modally for the running backup or starts firstToRunBackupSet by id.
			if (!isConnect)
			{
				MainSplash.DisconnectMessage();
				return;
			}

			if (!Controller.UserPermissions.ProjectManagement)
			{
				MessageBox.Show(AppResources.NO_PERMISSIONS, AppResources.ACCESS_DENIED, MessageBoxButtons.OK, MessageBoxIcon.Error);
				
				return;
			}

			if (Cache.Instance.InPleaseWaitState)
				return;

			if (BriefcaseProjectStatus())
				return;

			if (((Cache.Instance.BackupJob.State != BackupState.NotRunning) && (Cache.Instance.BackupJob.State != BackupState.Error)))
			{
				BackupStatus actualBackupForm = new BackupStatus();
				actualBackupForm.ShowDialog(App.mainForm);
			}
			else
			{
				BackupSet bs = firstToRunBackupSet;

				if (bs != null)
				{
					RemoteServices.Instance.BackupSets.BackupStart(bs.Id);

					// W Tej chwili miedzy uruchomieniem backupu a jego inicjalizacja jest okno dlatego zmienna w cashu zdiala proby aktualizacji
					Cache.Instance.BackupJob.State = BackupState.Initializing;
				}
			}
		}

		private void Main_ResizeBegin(object sender, EventArgs e)
		{
		}

		private void Main_ResizeEnd(object sender, EventArgs e)
		{
		}


		public void upgrade()
		{
			// Picks the account-modification page by licence tier: standard first, then advanced,
			// otherwise basic. An exception from the licence checks or from Process.Start leaves
			// flag false and shows the browser error.
			bool flag = false;
			try
			{
				if (RemoteServices.Instance.Others.IsStadardLicense())
				{
					Process.Start(BrandUrls.AccountModificationStandard);
				}
				else if (RemoteServices.Instance.Others.IsAdvanceLicense())
				{
					Process.Start(BrandUrls.AccountModificationAdvanced);
				}
				else
				{
					Process.Start(BrandUrls.AccountModificationBasic);
				}

				flag = true;
			}
			catch (Exception)
			{ }

			if (!flag)
			{
				MessageBox.Show(this, AppResources.ERROR_RUN_DEFAULT_BROWSER, AppResources.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Drops every path lying under another path that ends in a backslash, matched
		/// case-insensitively, and keeps the order. Example: C:\Data\, C:\Data\a.txt and D:\x give
		/// C:\Data\ and D:\x. A path without a trailing backslash removes nothing, so C:\Data does
		/// not cover C:\Data\a.txt. Exact matches, ignoring case, are kept.
		/// </summary>
		private PathItem[] RemoveOverlappedPaths(PathItem[] paths)
		{
			// Removed entries are nulled in a copy, so the loop over paths still visits every
			// original entry.
			PathItem[] remainingItems = new PathItem[paths.Length];
			Array.Copy(paths, remainingItems, paths.Length);

			foreach (PathItem pi in paths)
			{
				if (pi.Path.EndsWith("\\"))
				{
					for (int i = 0; i < remainingItems.Length; i++)
					{
						if (remainingItems[i] != null)
						{
							if (!remainingItems[i].Path.Equals(pi.Path, StringComparison.OrdinalIgnoreCase))
							{
								if (remainingItems[i].Path.StartsWith(pi.Path, StringComparison.OrdinalIgnoreCase))
									remainingItems[i] = null;
							}
						}
					}
				}
			}

			List<PathItem> result = new List<PathItem>();

			for (int i = 0; i < remainingItems.Length; i++)
			{
				if (remainingItems[i] != null)
				{
					result.Add(remainingItems[i]);
				}
			}

			return result.ToArray();
		}

		/// <summary>
		/// Wired to pictureBoxTopIcon's click in the designer; shows MainSplash's shared context
		/// menu one pixel inside the icon's top-left corner.
		/// </summary>
		private void pictureBox2_Click(object sender, EventArgs e)
		{
			MainSplash.mainSplash.contextMenuStrip.Show(pictureBoxTopIcon, new System.Drawing.Point(1, 1));
		}

		public void LockFormStatus()
		{
			MessageBox.Show(AppResources.DISCONECTAPP, AppResources.WARNING_INFO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		protected override void OnEnabledChanged(EventArgs e)
		{
			// On Windows, or on a Mono runtime whose version string contains "2.6", only the base
			// handler runs. Other runtimes re-apply the navigation images and highlight for
			// activeControl after the base handler, without swapping the docked view.
			if (RuntimeInfo.IsWindows || (RuntimeInfo.IsMonoRuntime && RuntimeInfo.MonoVersion.Contains("2.6")))
			{
				base.OnEnabledChanged(e);
				return;
			}
			base.OnEnabledChanged(e);
            if (activeControl == ViewIndex.Start)
            {
                startButton.Image = Properties.AppResources.home;
                backupButton.Image = Properties.AppResources.iprojekty;
                restoreButton.Image = Properties.AppResources.iprzywracanie;
                briefcaseButton.Image = Properties.AppResources.iaktowka;
                logsButton.Image = Properties.AppResources.idzienik;



                SetButtonAsClosed(backupButton, labelBackup, pictureBoxBackup);
                SetButtonAsClosed(restoreButton, labelRestore, pictureBoxRestore);
                SetButtonAsClosed(briefcaseButton, labelBriefcase, pictureBoxBriefcase);
                SetButtonAsClosed(logsButton, labelLog, pictureBoxLogs);
                SetButtonAsOpened(startButton, labelStart, pictureBoxStart);
            }
            else if (activeControl == ViewIndex.Backup)
            {
                startButton.Image = Properties.AppResources.ihome;
                backupButton.Image = Properties.AppResources.projekty;
                restoreButton.Image = Properties.AppResources.iprzywracanie;
                briefcaseButton.Image = Properties.AppResources.iaktowka;
                logsButton.Image = Properties.AppResources.idzienik;

                SetButtonAsClosed(startButton, labelStart, pictureBoxStart);
                SetButtonAsClosed(restoreButton, labelRestore, pictureBoxRestore);
                SetButtonAsClosed(briefcaseButton, labelBriefcase, pictureBoxBriefcase);
                SetButtonAsClosed(logsButton, labelLog, pictureBoxLogs);
                SetButtonAsOpened(backupButton, labelBackup, pictureBoxBackup);
            }
            else if (activeControl == ViewIndex.Restore)
            {
                startButton.Image = Properties.AppResources.ihome;
                backupButton.Image = Properties.AppResources.iprojekty;
                restoreButton.Image = Properties.AppResources.przywracanie;
                briefcaseButton.Image = Properties.AppResources.iaktowka;
                logsButton.Image = Properties.AppResources.idzienik;

                SetButtonAsClosed(startButton, labelStart, pictureBoxStart);
                SetButtonAsClosed(backupButton, labelBackup, pictureBoxBackup);
                SetButtonAsClosed(briefcaseButton, labelBriefcase, pictureBoxBriefcase);
                SetButtonAsClosed(logsButton, labelLog, pictureBoxLogs);
                SetButtonAsOpened(restoreButton, labelRestore, pictureBoxRestore);
            }
            else if (activeControl == ViewIndex.Briefcase)
            {
                startButton.Image = Properties.AppResources.ihome;
                backupButton.Image = Properties.AppResources.iprojekty;
                restoreButton.Image = Properties.AppResources.iprzywracanie;
                briefcaseButton.Image = Properties.AppResources.aktowka;
                logsButton.Image = Properties.AppResources.idzienik;

                SetButtonAsClosed(startButton, labelStart, pictureBoxStart);
                SetButtonAsClosed(backupButton, labelBackup, pictureBoxBackup);
                SetButtonAsClosed(restoreButton, labelRestore, pictureBoxRestore);
                SetButtonAsClosed(logsButton, labelLog, pictureBoxLogs);
                SetButtonAsOpened(briefcaseButton, labelBriefcase,pictureBoxBriefcase);
            }
            else
            {
                startButton.Image = Properties.AppResources.ihome;
                backupButton.Image = Properties.AppResources.iprojekty;
                restoreButton.Image = Properties.AppResources.iprzywracanie;
                briefcaseButton.Image = Properties.AppResources.iaktowka;
                logsButton.Image = Properties.AppResources.dziennik;

                SetButtonAsClosed(startButton, labelStart, pictureBoxStart);
                SetButtonAsClosed(backupButton, labelBackup, pictureBoxBackup);
                SetButtonAsClosed(restoreButton, labelRestore, pictureBoxRestore);
                SetButtonAsClosed(briefcaseButton, labelBriefcase, pictureBoxBriefcase);
                SetButtonAsOpened(logsButton, labelLog, pictureBoxLogs);
            }
		}

		private void freeSpaceToolTip_Popup(object sender, PopupEventArgs e)
		{

		}

		/// <summary>
		/// Opens the fixed web address in the default browser; a launch failure shows the same
		/// browser error message that upgrade uses.
		/// </summary>
		private void pictureBoxPoweredBy_Click(object sender, EventArgs e)
		{
			try
			{
				Process.Start("http://www.vendor.example/");
			}
			catch (Exception)
			{
				MessageBox.Show(this, AppResources.ERROR_RUN_DEFAULT_BROWSER, AppResources.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

	}
}
