/*
 * Drives a dashboard for one backup project. It reads the project whose name matches the SOHO
 * project resource, the shared Cache job state and account info, and the remote services, then
 * paints the labels, the storage bar and a single status message. Outside code pushes state in
 * through the MainFormInterface setters and calls ShowBackupState, which runs refreshView and then
 * ShowAccountInfo before it sets the start button text. Click handlers check UserPermissions, open
 * wizards or secondary forms, send changes through RemoteServices and then repaint with
 * refreshView. When getBackup cannot reach the server it clears MainSplash.IsConectServer and
 * rethrows to its caller.
 */
using System;
using System.Windows.Forms;
using System.Configuration;
using Pelridor.Client.Common.Entities;
using Pelridor.Client.ClientApplication.Remote;
using Pelridor.Client.ClientApplication.Controls;
using Pelridor.Common.Runtime;
using Pelridor.Client.ClientApplication.Forms;
using System.ComponentModel;
using System.Drawing;
using Pelridor.Client.GlobalSettings;
using Pelridor.Client.Common;
using Pelridor.Client.Net.Repository;
using Pelridor;
using Pelridor.Client.ClientApplication.Controller;
        
namespace Pelridor.Client.ClientApplication.Forms {
    public partial class MainSOHO : Form,MainFormInterface{
       /// <summary>
       /// This class only stores the flag for Get/SetMustDataSetRefresh. panelBackup_Click raises
       /// it on App.mainForm after the wizard closes.
       /// </summary>
       private  bool MustDataSetRefresh = false;
        /// <summary>
        /// Starts true and changes only through SetIsConnect. panelStartNow_Click refuses to start
        /// a backup while it is false.
        /// </summary>
        bool isConnect = true;
       /// <summary>
       /// Static, so all instances share one logger. createLogger creates it on the first logged
       /// error.
       /// </summary>
       private static NLog.Logger nlogger;

        /// <summary>
        /// Set one day back so that the first ShowAccountInfo call already finds more than a day
        /// elapsed and fetches the expiration date. After that the fetch repeats at most once a
        /// day.
        /// </summary>
        DateTime acountDataRead = DateTime.Now.AddDays(-1);
        /// <summary>
        /// Once true, ShowBriefcaseState stops showing the missing-folder message. That method sets
        /// it after the first message, and SetDirectoryExistsDirectoryShow can reset it.
        /// </summary>
        bool DirectoryExistsDirectoryShow = false;
        /// <summary>
        /// Time left until account expiration, measured at the last fetch. It stays a zero TimeSpan
        /// until ShowAccountInfo first reads the date, and it is not recomputed between fetches, so
        /// it can be up to a day old.
        /// </summary>
        TimeSpan acountDayExpiration ;
        #region Logger support

        /// <summary>
        /// The null check keeps one logger for the whole process. Callers go through here before
        /// using nlogger.
        /// </summary>
        private void createLogger()
        {
            if (nlogger == null)
            {
                nlogger = NLog.LogManager.GetCurrentClassLogger();
            }
        }

        #endregion
      
        /// <summary>
        /// Branding must run after InitializeComponent because it overrides the designer colours
        /// and images on the same controls.
        /// </summary>
        public MainSOHO()
        {
            
            InitializeComponent();

            Utils.BrendButton(flatButtonStartNow);
            pictureBoxTopIcon.Image = BrandImages.Settings;
            
            labelLastBack.ForeColor = BrandImages.LinkTekst;
            labelNextPlaneBackup.ForeColor = BrandImages.LinkTekst;
            labelStatus.ForeColor = BrandImages.LinkTekst;
            labelRestore.BackColor= BrandImages.FlatButton;
            labelBackup.BackColor = BrandImages.FlatButton;
            labelBrif.BackColor = BrandImages.FlatButton;
            labelLog.BackColor = BrandImages.FlatButton;
            panelBackup.BackgroundImage = BrandImages.Backup_a;
            panelBrefcase.BackgroundImage = BrandImages.Brief_a;
            panelRestore.BackgroundImage = BrandImages.Restore_a;
            panelLog.BackgroundImage = BrandImages.Logs_a;
            
            pictureBox1.BackgroundImage = Pelridor.Properties.AppResources.powered;
            panelInfo.BackgroundImage = Pelridor.Properties.AppResources.info;
            panelUsed.BackColor = BrandImages.FlatButton;

            // The brand setting is compared as an exact string, so any other value, including a
            // lowercase one, leaves the logo visible.
            if (BrandImages.SohoPoweredBy=="FALSE")
            {
                pictureBox1.Visible = false;
            }
            
            this.Text = BrandParameters.ProductName;
            this.Icon = BrandIcons.Main;
            panelLogo.BackgroundImage = BrandImages.LogoSoho;
            
            // For this configuration name with a SOHO licence, the briefcase tile loses its label
            // and hand cursor. panelBrefcase_Click returns early under the same condition, and
            // refreshView skips repainting the tile.
            if (BrandParameters.ConfigurationName == "Evreria" && MainSplash.IsSohoLicense)
            {
                labelBrif.Visible = false;
                panelBrefcase.Cursor = Cursors.Default;
            }
            // Disabling a panel also blocks clicks on its child labels. The click handlers repeat
            // the permission check anyway.
            flatButtonStartNow.Enabled=panelBackup.Enabled=UserPermissions.ProjectManagement;
            panelRestore.Enabled = UserPermissions.RestoreManagement;
           
                
        }

        /// <summary>
        /// Edits the single SOHO project if it exists, otherwise creates it. On the Mono runtime
        /// neither branch opens a wizard, so after the permission check the click does nothing.
        /// </summary>
        private void panelBackup_Click(object sender, EventArgs e)
        {
            if (!UserPermissions.ProjectManagement)
            {
                MessageBox.Show(Pelridor.Properties.AppResources.NO_PERMISSIONS, Pelridor.Properties.AppResources.ACCESS_DENIED, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // Can throw when the server is unreachable, and this handler does not catch it.
            BackupSet backupSet = getBackup();
               if (backupSet != null)
                {

                    if (!RuntimeInfo.IsMonoRuntime)
                    {
                        
                        BackupWizzard wiz = new BackupWizzard();
                        // Tab 0 makes the edit wizard open on its first page every time.
                        wiz.SelectedTabIndex = 0;
                        wiz.BackupSet = backupSet;
                        wiz.SetSoho(Pelridor.Properties.AppResources.SOHONameProject);
                        if (wiz.ShowDialog() == DialogResult.OK)
                        {
                            // A deleted project skips the server update and only repaints.
                            if (wiz.IsDeleted)
                            {
                                refreshView();
                            }
                            else
                            {
                                // UpdateBackupSet returns the next planned run, which is stored on
                                // the local object. refreshView reads the next run from
                                // Cache.FirstToRunBackupSet instead.
                                backupSet.NextPlannedRun = RemoteServices.Instance.BackupSets.UpdateBackupSet(wiz.BackupSet, true);
                                refreshView();
                            }

                        }
                        
                        // Flags the main form for a data refresh whether the dialog was confirmed
                        // or cancelled.
                        if (App.mainForm != null)
                            ((MainFormInterface)App.mainForm).SetMustDataSetRefresh(true);
                        //clear referenses
                        wiz.BackupSet = null;
                        
                    }
                }
                else
                {
                    // The create path repaints even when the wizard was cancelled.
                    if (!RuntimeInfo.IsMonoRuntime)
                    {
                        BackupWizzard wiz = new BackupWizzard();
                        wiz.SetSoho(Pelridor.Properties.AppResources.SOHONameProject);
                        if (wiz.ShowDialog() == DialogResult.OK)
                        {
                            BackupSet newbackupSet = wiz.BackupSet;
                            RemoteServices.Instance.BackupSets.AddBackupSet(newbackupSet);
                        }
                        refreshView();
                    }
                }
            
        }

      public bool GetMustDataSetRefresh()
        {
            return MustDataSetRefresh;
        }
      public void SetMustDataSetRefresh(bool value)
      {
          MustDataSetRefresh = value;
      }
      public ViewIndex GetActiveControl()
      {
          return ViewIndex.Soho;
      }
      /// <summary>
      /// Waits for a running briefcase synchronisation before a backup may start. It polls up to
      /// 100 times with 20 ms sleeps and pumps messages through DoEvents, so the wait is about two
      /// seconds at most. If the job is still active at the end, it shows a warning and returns
      /// true, and the caller stops. While the cache is in its please-wait state it returns false
      /// at once.
      /// </summary>
      public bool BriefcaseProjectStatus()
      {
          if (Cache.Instance.InPleaseWaitState) return false;
          int counter = 0;
          bool show = false;
          while (counter++ < 100)
          {
              // Idle, Error and Aborted count as finished. Any other state of a briefcase job
              // keeps the loop waiting.
              if (Cache.Instance.BackupJob.IsBriefcase
                  && Cache.Instance.BackupJob.State != BackupState.NotRunning
                  && Cache.Instance.BackupJob.State != BackupState.Error
                  && Cache.Instance.BackupJob.State != BackupState.Aborted)
              {
                  show = true;
                  Application.DoEvents();
                  System.Threading.Thread.Sleep(20);
              }
              else
              {
                  show = false;
                  break;
              }
          }
          if (show)
          {
              MessageBox.Show(this,string.Format(Pelridor.Properties.AppResources.WARNING_SYNCHRONIZE_FRIFCASE,Pelridor.Properties.GlobalResources.BriefcaseNameGenitiveCase), Pelridor.Properties.AppResources.WARNING_INFO, MessageBoxButtons.OK, MessageBoxIcon.Stop);
              return true;
          }
          return false;
      }
      public void SelectView(ViewIndex index)
      {
          
      }

        /// <summary>
        /// Starts the SOHO project now, or shows progress if a job is already running. The checks
        /// run in this order: permission, running job, missing project, connection, please-wait,
        /// briefcase wait, and then a second running-job check. The second check is needed because
        /// BriefcaseProjectStatus pumps messages, so the state can change during its wait.
        /// </summary>
        private void panelStartNow_Click(object sender, EventArgs e)
        {
         
            if (!UserPermissions.ProjectManagement)
            {
                MessageBox.Show(Pelridor.Properties.AppResources.NO_PERMISSIONS, Pelridor.Properties.AppResources.ACCESS_DENIED, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // Any state other than Idle or Error counts as running, so this click opens the
            // progress dialog. That matches the details text that ShowBackupState puts on the
            // button.
            if (Cache.Instance.BackupJob.State!= BackupState.NotRunning && Cache.Instance.BackupJob.State != BackupState.Error)
            {
                BackupStatus f = new BackupStatus();
                f.ShowDialog(App.mainForm);
                return;
            }
            

            BackupSet backupSet = getBackup();
            if (backupSet == null)
            {
                // panelBackup_Click repeats the permission check and opens the create wizard. No
                // backup starts in the same click.
                panelBackup_Click(sender, e);
                return;
            }
            if (!isConnect)
            {
                MainSplash.DisconnectMessage();
                return;
            }
           
            if (Cache.Instance.InPleaseWaitState) return;
            if (BriefcaseProjectStatus()) return;
           
            if (Cache.Instance.BackupJob.State != BackupState.NotRunning && Cache.Instance.BackupJob.State != BackupState.Error)
            {
                BackupStatus f = new BackupStatus();
                f.ShowDialog(App.mainForm);
                return;
            }
            if (backupSet != null)
            {
                RemoteServices.Instance.BackupSets.BackupStart(backupSet.Id);
                // Setting the local state to Initializing right after the request makes the next
                // refresh show the job as running. A second click then opens BackupStatus instead
                // of starting another run.
                Cache.Instance.BackupJob.State = BackupState.Initializing;
            }
            
        }

        /// <summary>
        /// Opens the shared context menu owned by MainSplash, anchored at the top icon with a
        /// one-pixel offset each way.
        /// </summary>
        private void panelSetings_Click(object sender, EventArgs e)
        {
            MainSplash.mainSplash.contextMenuStrip.Show(this.pictureBoxTopIcon, new Point(1, 1));
        }

       
        /// <summary>
        /// Opens the account modification page for the licence tier: standard first, then advanced,
        /// otherwise basic. Any exception, from the licence queries or from Process.Start, leaves
        /// run false and shows the browser error instead.
        /// </summary>
        public void upgrade()
        {
            bool run = false;
            try
            {
                if (RemoteServices.Instance.Others.IsStadardLicense())
                {
                    System.Diagnostics.Process.Start(BrandUrls.AccountModificationStandard);
                }
                else if (RemoteServices.Instance.Others.IsAdvanceLicense())
                {
                    System.Diagnostics.Process.Start(BrandUrls.AccountModificationAdvanced);
                }
                else
                {
                    System.Diagnostics.Process.Start(BrandUrls.AccountModificationBasic);
                }
               
                run = true;
            }
            catch (Exception) { }
            if (!run)
            {
                MessageBox.Show(this, Pelridor.Properties.AppResources.ERROR_RUN_DEFAULT_BROWSER, Pelridor.Properties.AppResources.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        public void SetDirectoryExistsDirectoryShow(bool value)
        {
            DirectoryExistsDirectoryShow = value;
        }
        public void SetIsConnect(bool isConnect)
        {
            this.isConnect = isConnect;
        }


        /// <summary>
        /// Refresh entry point. It repaints the project labels, then the account status, then picks
        /// the start button text. Exceptions are not shown here but stored in Cache.ThrowException
        /// for other code to handle.
        /// </summary>
        public void ShowBackupState()
        {
            try
            {
                refreshView();
                ShowAccountInfo();
                Pelridor.Client.Common.Entities.BackupJob backupJob = Cache.Instance.BackupJob;
                if (backupJob == null)
                    return;
                // Briefcase jobs are excluded, so a running synchronisation still leaves the
                // button offering to execute now.
                if (backupJob.State != BackupState.NotRunning && backupJob.State != BackupState.Error&&!backupJob.IsBriefcase)
                {
                    flatButtonStartNow.Text = Pelridor.Properties.AppResources.SHOWDETAIS;
                }
                else
                {
                    flatButtonStartNow.Text = Pelridor.Properties.AppResources.EXECUTENOW;
                }
            }
            catch (Exception ex)
            {
                Cache.Instance.ThrowException = ex;
            }
        }

       
        /// <summary>
        /// Checks that the configured briefcase folder still exists. If the briefcase is on and the
        /// folder is gone, it shows one error and asks the server to disable the briefcase.
        /// DirectoryExistsDirectoryShow stops later calls from repeating the message, and null user
        /// settings end the check without any message.
        /// </summary>
        public void ShowBriefcaseState()
        {

            try
            {
                if (RemoteServices.Instance.Account.GetUserSettings() == null)
                {
                    return;
                }
                bool synchronizationEnabled = RemoteServices.Instance.Account.GetUserSettings().IsSynchronizationEnabled;
                bool BriefcaseOn = RemoteServices.Instance.Account.GetUserSettings().BriefcaseOn;
                if (System.IO.Directory.Exists(RemoteServices.Instance.Account.GetUserSettings().BriefcaseDirectory) == false && BriefcaseOn && DirectoryExistsDirectoryShow == false)
                {
                    BriefcaseOn = false;
                    DirectoryExistsDirectoryShow = true;

                    MessageBox.Show(String.Format(Pelridor.Properties.AppResources.BRIFCASENOTFOUND,RemoteServices.Instance.Account.GetUserSettings().BriefcaseDirectory, Pelridor.Properties.GlobalResources.MainBriefcaseName), Pelridor.Properties.AppResources.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    RemoteServices.Instance.Others.DisableBriefcase();

                }

            }
            catch (Exception ex)
            {
                Cache.Instance.ThrowException = ex;
            }
        }
        /// <summary>
        /// Draws the storage bar and picks one status message. The tests run in priority order and
        /// only the first match shows: foreign hardware id, pending upload larger than capacity,
        /// more than 98 % used, less than an hour of licence left, less than 30 days left, usage
        /// above the configured warning percent, otherwise Ok.
        /// </summary>
        public void ShowAccountInfo()
        {
            try
            {
                Pelridor.Client.Common.Entities.AccountInfo  accountInfo = Cache.Instance.AccountInfo;
                // Integer percent; for example UsedSpace 45 GB and Capacity 100 GB give 45. A zero
                // Capacity throws here, and the catch logs it so nothing below runs.
                int percent = (int)((accountInfo.UsedSpace * 100) / accountInfo.Capacity);
                // Bar width as that percent of 233 with integer division: 45 % gives 233*45/100 =
                // 10485/100 = 104.
                int width = (233 * percent) / 100;
               

                


                // The null coalescing applies only to the used-space part; the capacity part is
                // appended as it is returned.
                string tool = Utils.SizeToHumanReadable(accountInfo.UsedSpace) ?? "";
                tool += "/" + Utils.SizeToHumanReadable(accountInfo.Capacity);
                toolTip1.SetToolTip(this.panelProgress, tool);
                toolTip1.SetToolTip(this.panelUsed, tool);
                panelUsed.Width = width;
                Cache.Instance.LastError = accountInfo.LastError;
                // The expiration date is fetched again only after more than a day, which limits
                // server calls.
                if(DateTime.Now.Subtract(acountDataRead).TotalDays>1)
                {
                    DateTime day = RemoteServices.Instance.Account.GetGetAccountExpirationDate();
                    acountDayExpiration = day.Subtract(DateTime.Now);
                    acountDataRead = DateTime.Now;
                }
                // A host hardware id that is neither the default value nor this machine's id sets
                // the read-only status.
                if (!accountInfo.Host.HardwareId.Value.Equals(HardwareId.DefaultValue.Value)  && !accountInfo.Host.HardwareId.Value.Equals(Pelridor.Client.Net.Repository.HardwareId.CurrentMachine.Value))
                {
                    SetStatus(StartView.MessageStatus.ReadOnly);
                }
                else if (Cache.Instance.BackupJob != null && accountInfo.UsedSpace + Cache.Instance.BackupJob.DataToSend > accountInfo.Capacity)
                {
                    SetStatus(StartView.MessageStatus.ErrorSpaceSend);
                }
                else if (percent > 98)
                {
                    SetStatus(StartView.MessageStatus.ErrorSpace);
                }
                else if (acountDayExpiration.TotalHours < 1)
                {
                    SetStatus(StartView.MessageStatus.ErrorLicenceDay);
                }
                else if (acountDayExpiration.TotalDays < 30)
                {
                    // Passes the fractional days left; the two-argument SetStatus truncates them
                    // for display.
                    SetStatus(StartView.MessageStatus.WarmingLicenceDay, acountDayExpiration.TotalDays);
                }
                else if (percent > int.Parse(ConfigurationManager.AppSettings["UsedSpaceWarning"]))
                {
                    SetStatus(StartView.MessageStatus.WarmingSpace);
                }
                else
                {
                    SetStatus(StartView.MessageStatus.Ok);
                }

            }
            catch (Exception ex)
            {
                createLogger();
                nlogger.ErrorException(ex.Message, ex);
            }
        }
        /// <summary>
        /// Stored and returned only, for MainFormInterface callers.
        /// </summary>
        private bool showErrorLogs = false;

        public void SetShowErrorLogs(bool value)
        {
            showErrorLogs = value;
        }
        public bool GetShowErrorLogs()
        {
            return showErrorLogs;
        }


       /// <summary>
       /// Handles only WarmingLicenceDay and ignores every other status. The day count is truncated
       /// toward zero, so 12.9 days shows as 12.
       /// </summary>
       public  void SetStatus(StartView.MessageStatus status, double day)
       {
           if (status == StartView.MessageStatus.WarmingLicenceDay)
           {
               int d = 0;
               try
               {
                   d = (int)day;
               }
               catch { }
               SetStatus( Pelridor.Properties.AppResources.alertSoho, Color.FromArgb(255, 102, 0), String.Format(Pelridor.Properties.AppResources.STATUSWARMINGLICENCEDAY,d));
           }

       }
        /// <summary>
        /// Maps each status to an icon, colour and text: red statuses use the error icon, orange
        /// ones the alert icon. Ok hides the icon and clears the text, and a status without a
        /// branch leaves the current message as it is.
        /// </summary>
        public void SetStatus(StartView.MessageStatus status)
        {
            if (status == StartView.MessageStatus.Ok)
            {
                panelMesageIco.Visible = false;
                labelMessage.Text = "";
            }
            else if (status == StartView.MessageStatus.ErrorDisconect)
            {
                SetStatus( Pelridor.Properties.AppResources.errorSoho, Color.FromArgb(236, 35, 39), Pelridor.Properties.AppResources.STATUSDISCONECT);
               
            }
            else if (status == StartView.MessageStatus.WarmingSpace)
            {
                SetStatus(  Pelridor.Properties.AppResources.alertSoho, Color.FromArgb(255, 102, 0), Pelridor.Properties.AppResources.STATUSWARMINGSPACE);
              
            }
            else if (status == StartView.MessageStatus.ErrorSpace)
            {
                SetStatus( Pelridor.Properties.AppResources.errorSoho,  Color.FromArgb(236, 35, 39), Pelridor.Properties.AppResources.STATUSERRORSPACE);
               
            }
            else if (status == StartView.MessageStatus.ErrorLicenceDay)
            {
                SetStatus( Pelridor.Properties.AppResources.errorSoho, Color.FromArgb(236, 35, 39), Pelridor.Properties.AppResources.STATUSERRORLICENCEDAY);
               
            }
            else if (status == StartView.MessageStatus.ErrorSpaceSend)
            {
                SetStatus(Pelridor.Properties.AppResources.errorSoho, Color.FromArgb(236, 35, 39), Pelridor.Properties.AppResources.STATUSERRORSPACESEND);
                
            }
            else if (status == StartView.MessageStatus.ReadOnly)
            {
                SetStatus(Pelridor.Properties.AppResources.alertSoho, Color.FromArgb(255, 102, 0), Pelridor.Properties.AppResources.STATUSREADONLY);
              
            }
            
            
        }
        /// <summary>
        /// Shared painter for every non-Ok status. It makes the icon visible again after Ok has
        /// hidden it.
        /// </summary>
        void SetStatus(Image icon,Color color,string text)
        {
                panelMesageIco.Visible = true;
                panelMesageIco.BackgroundImage = icon;
                labelMessage.ForeColor = color;
                labelMessage.Text = text;
        }
       
        /// <summary>
        /// Finds the SOHO project by an exact name match with the project-name resource. If several
        /// match, the last one in the server's order wins; if none matches, it returns null.
        /// </summary>
        BackupSet getBackup()
        {
            try
            {
                BackupSet[] backups = RemoteServices.Instance.BackupSets.GetBackupSets();
                BackupSet backupSet = null;
                foreach (BackupSet backup in backups)
                {
                    if (backup.Name == Pelridor.Properties.AppResources.SOHONameProject)
                    {
                        backupSet = backup;
                    }
                }
                return backupSet;
            }
            catch (Pelridor.Client.Common.UnableToConnectPelridorServer)
            {
                // Records the lost connection globally, then rethrows so callers still see the
                // exception.
                Pelridor.Client.ClientApplication.Forms.MainSplash.IsConectServer = false;
                throw;
            }
        }
        /// <summary>
        /// Repaints the next run, last run, result status and briefcase tile. The next run comes
        /// from the cache's first-to-run project, while the last run and result come from the named
        /// SOHO project, so they can describe different projects.
        /// </summary>
        void refreshView()
        {
            BackupSet backupSet = getBackup();
            BackupSet firstProject = Cache.Instance.FirstToRunBackupSet;
            if (firstProject != null && firstProject.NextPlannedRun != null)
            {
                labelNextPlaneBackup.Text =(firstProject.NextPlannedRun.Value).ToShortTimeString() + " " + (firstProject.NextPlannedRun.Value).ToShortDateString();
            }
            else
            {
                labelNextPlaneBackup.Text = Pelridor.Properties.AppResources.SOHONotPlaned;
            }
            BackupJob jobInfo = Cache.Instance.BackupJob;

            // A running non-briefcase job replaces the result text with the starting text. Only
            // the last-run time is still refreshed.
            if (jobInfo != null && jobInfo.State != BackupState.NotRunning 
                && jobInfo.State != BackupState.Error&&!jobInfo.IsBriefcase
                )
            {
                labelStatus.ForeColor = BrandImages.FlatButton;
                labelStatus.Text = Pelridor.Properties.AppResources.SOHOStarting;
                labelNow.Text = Pelridor.Properties.AppResources.More;
               
                if (backupSet != null&&backupSet.LastCompletedRun!=null )
                {
                    labelLastBack.Text = (backupSet.LastCompletedRun.Value).ToShortTimeString() + " " + (backupSet.LastCompletedRun.Value).ToShortDateString();
                }
            }
            
            else if (backupSet != null )
            {
                // With no completed run, the labels keep their previous or designer text.
                if (backupSet.LastCompletedRun != null)
                {
                    labelNow.Text = Pelridor.Properties.AppResources.EXECUTENOW;
                    labelLastBack.Text = (backupSet.LastCompletedRun.Value).ToShortTimeString() + " " + (backupSet.LastCompletedRun.Value).ToShortDateString();
                    // The result colour follows the log type of the last run: error is red,
                    // warning is orange, anything else is green.
                    if (backupSet.LogEntryType == Common.LogDB.LogEntryType.Error)
                    {
                        labelStatus.Text = Pelridor.Properties.AppResources.ERROR;
                        labelStatus.ForeColor = Color.Red;
                       
                    }
                    else if (backupSet.LogEntryType == Pelridor.Client.Common.LogDB.LogEntryType.Warning)
                    {
                        labelStatus.Text = Pelridor.Properties.AppResources.WARNING_INFO;
                        labelStatus.ForeColor = Color.Orange;
                       
                    }
                    else
                    {
                        labelStatus.ForeColor = Color.Green;
                        labelStatus.Text = Pelridor.Properties.AppResources.BackupOK;
                    }
                }
            }
            // The reference comparisons avoid setting the same image on every refresh. The tile
            // shows the active image while the briefcase is on and the grey variant otherwise.
            if (BrandParameters.ConfigurationName!="Evreria" && MainSplash.IsSohoLicense)
            {
                if (RemoteServices.Instance.Account.GetUserSettings() != null && RemoteServices.Instance.Account.GetUserSettings().BriefcaseOn)
                {
                    if (panelBrefcase.BackgroundImage != BrandImages.Brief_a)
                    {
                        panelBrefcase.BackgroundImage = BrandImages.Brief_a;
                        labelBrif.BackColor = BrandImages.FlatButton;
                    }
                }
                else if (panelBrefcase.BackgroundImage != Pelridor.Properties.AppResources.brief)
                {
                    panelBrefcase.BackgroundImage = Pelridor.Properties.AppResources.brief;
                    labelBrif.BackColor = Color.FromArgb(214, 210, 207);
                }

            }
        }

        private void panelBrefcase_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Each click creates a new SohoForm and opens its log view.
        /// </summary>
        private void panelLog_Click(object sender, EventArgs e)
        {
            
            SohoForm logform = new SohoForm();
            logform.ShowLog();
        }

        /// <summary>
        /// When the briefcase is on, it opens the briefcase folder in the shell if the folder
        /// exists, and otherwise does nothing. When it is off, it runs the first-run wizard's
        /// briefcase setup, using the Mono variant on that runtime. Before the user settings are
        /// available it does nothing.
        /// </summary>
        private void panelBrefcase_Click(object sender, EventArgs e)
        {
            if (BrandParameters.ConfigurationName == "Evreria"&&MainSplash.IsSohoLicense)
            {
                return;
            }
            if (RemoteServices.Instance.Account.GetUserSettings() == null)
            {
                return;
            }
            if (RemoteServices.Instance.Account.GetUserSettings().BriefcaseOn)
            {
                string Directory = RemoteServices.Instance.Account.GetUserSettings().BriefcaseDirectory;

                if (Directory != null && System.IO.Directory.Exists(Directory))
                {
                    System.Diagnostics.Process.Start(Directory);
                    return;
                }
            }
             else
            {
                if (RuntimeInfo.IsMonoRuntime)
                {

                    FirstRunWizzardMono wiz = new FirstRunWizzardMono();
                    wiz.BrieftCaseConfig();
                    wiz.ShowDialog();
                }
                else
                {
                    FirstRunWizzardMono wiz = new FirstRunWizzardMono();
                    wiz.BrieftCaseConfig();
                    wiz.ShowDialog();
                }


            }
        }

        /// <summary>
        /// Checks restore permission, then opens a new SohoForm in restore mode.
        /// </summary>
        private void panelRestore_Click(object sender, EventArgs e)
        {
            if (!UserPermissions.RestoreManagement)
            {
                MessageBox.Show(Pelridor.Properties.AppResources.NO_PERMISSIONS, Pelridor.Properties.AppResources.ACCESS_DENIED, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            SohoForm restore = new SohoForm();
            restore.Restore();
        }

        /// <summary>
        /// Opens the log details for the SOHO project's last run, found by its LogEntryId. Nothing
        /// opens when there is no project or no such entry.
        /// </summary>
        private void panelInfo_Click(object sender, EventArgs e)
        {
            BackupSet firstJob = getBackup();
            if (firstJob != null)
            {
                Pelridor.Client.Common.LogDB.LogEntry logEntryCommon = RemoteServices.Instance.Others.GetLog(firstJob.LogEntryId);
                if (logEntryCommon != null)
                {
                    LogDetails ld = new LogDetails();
                    ld.ShowDialog(logEntryCommon);
                }
            }

        }

        /// <summary>
        /// Clearing App.mainForm stops other code, such as panelBackup_Click, from flagging this
        /// closed form for a refresh.
        /// </summary>
        private void MainSOHO_FormClosing(object sender, FormClosingEventArgs e)
        {
            App.mainForm = null;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            NewFirstRunWizzard wiz = new NewFirstRunWizzard();
            wiz.Step1();
        }

       

        private void panelBackup_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
