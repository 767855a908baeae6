/*
 * Lets a user create or edit a backup job (BackupSet) on two pages: the general page holds name,
 * source type and schedule, and the advanced page holds filters, retention, shadow copy, run-as
 * credentials and compression options. The constructor reads licence, per-type flags,
 * authentication mode and shadow copy support to decide which controls show. OnLoad then either
 * starts a fresh BackupSet or, when the BackupSet property was assigned first, copies it into the
 * controls through LoadFromBackupSet. Source-specific settings live in a BackupWizardControl that
 * setBackupType swaps into panelBWControl whenever the chosen type changes. On OK the input is
 * validated, SaveToBackupSet writes the controls back and logs remotely, and DialogResult ends the
 * form.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using NLog;
using Pelridor.Client.ClientApplication.Controller;
using Pelridor.Client.ClientApplication.Controls;
using Pelridor.Client.ClientApplication.Remote;
using Pelridor.Client.ClientService;
using Pelridor.Client.Common;
using Pelridor.Client.Common.Entities;
using Pelridor.Client.Common.Utils;
using Pelridor.Client.GlobalSettings;
using Pelridor.Common.Net;
using BackupState = Pelridor.Client.Common.Entities.BackupState;
using Pelridor.Common.Win32;
using Pelridor.Properties;

#endregion

namespace Pelridor.Client.ClientApplication.Forms
{
    // Form to edit projects
    public partial class BackupWizzard : Form
    {
        #region Private Attributes

        /// <summary>
        /// Shared by all instances; errors from remote calls and from the shadow copy probe are
        /// logged here instead of being shown to the user.
        /// </summary>
        private static Logger nlogger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Points at the most recently constructed form; the constructor assigns it before
        /// InitializeComponent runs.
        /// </summary>
        public static BackupWizzard Instance;

        /// <summary>
        /// Licence and per-type availability flags filled by InitBackupType; the constructor reads
        /// TypeLicenceDefine, IsWindowsXP and IsLocal from it, so InitBackupType must run before
        /// those checks.
        /// </summary>
        private BackupTypeOn backupTypeOn;

        // The project currently selected
        private BackupSet backupSet = new BackupSet();
        /// <summary>
        /// Page shown first, 0 for general and 1 for advanced; SelectTab keeps it current as the
        /// user switches.
        /// </summary>
        private int selectedTabIndex;

        /// <summary>
        /// Starting point handed to SheduleTemplateForm; initSheduler replaces it with the stored
        /// schedule and labelPlan_Click with the edited one.
        /// </summary>
        private Schedule schedule = new Schedule();
        /// <summary>
        /// Custom plan picked through labelPlan, or loaded by initSheduler when the stored schedule
        /// can't be shown by the simple radios; writeScheduleData returns it for radioButtonDefine,
        /// and okButton_Click refuses Define while it is null.
        /// </summary>
        private Schedule scheduleDefine;
        private bool isDeleted;
        /// <summary>
        /// True under Active Directory authentication; then run-as credentials stay off and the
        /// shadow copy probe result is cached.
        /// </summary>
        private bool isInAD;
        /// <summary>
        /// Cached shadow copy probe result, filled only on the Active Directory path; null means
        /// not probed yet, and SelectTab(1) reuses it only when it has a value.
        /// </summary>
        private bool? vssAvailableToDo;
        /// <summary>
        /// Set by the BackupSet setter; makes OnLoad load instead of creating, skips name
        /// validation, and picks the edit rather than the create log entry.
        /// </summary>
        private bool editMode;

        #endregion

        // This is a class to hold the Name and type of a projecttype
        public class BackupNameType
        {
            #region Public Constructors

            /// <summary>
            /// Pairs a localized caption with its type; dbServerType shows Name and returns Type as
            /// SelectedValue.
            /// </summary>
            public BackupNameType(string name, BackupSet.BackupType type)
            {
                Name = name;
                Type = type;
            }

            #endregion

            #region Public Properties

            public string Name { set; get; }

            public BackupSet.BackupType Type { set; get; }

            #endregion
        }

        #region Constructor and Initializing

        /// <summary>
        /// Presents the architecture of using BackupWizardControl and BackupSet in predefined UI format.
        /// Intializes all the UI variables.
        /// </summary>
        public BackupWizzard()
        {
            // builder for window, ie initializing
            Instance = this;
            // Start with the plain file type so backupType has a defined value before any handler
            // or SelectTab reads it.
            backupType = BackupSet.BackupType.File;
            InitializeComponent();

            Utils.BrendButton(flatButtonOk);
            Utils.BrendButton(flatButtonCancel);
            Utils.BrendButton(flatButtonTab1);
            Utils.BrendButton(flatButtonTab4);

            bsnameLabel.ForeColor = BrandImages.TekstLabel;
            labelPlan.ForeColor = BrandImages.LinkTekst;

            OSVersion.GetCurrentVersion();

            pictureBox1.Image = BrandImages.LoginLogo;
            // Hidden until the licence and type flags below decide otherwise.
            rbCustom.Visible = false;
            dbServerType.Visible = false;
            rbMSOutlook.Visible = false;
            try
            {
                // Default retention count from the server; on failure the error is logged and the
                // designer default of 30 stays.
                numericUpDownVersionLimit.Value = RemoteServices.Instance.Others.GetVersionsLimit();
                radioButtonVersions.Checked = true;
            }
            catch (Exception ex)
            {
                nlogger.ErrorException(ex.Message, ex);
            }


            // Must run before the licence checks, because it is what assigns backupTypeOn.
            InitBackupType();
            comboBoxDeduplicationType.SelectedIndex = 0;
            // Advanced and Standard licences both show the Outlook radio, the custom radio and the
            // type list; any other licence hides them.
            if (backupTypeOn.TypeLicenceDefine == BackupTypeOn.TypeLicence.Advanced)
            {
                rbMSOutlook.Visible = true;
                rbCustom.Visible = true;
                dbServerType.Visible = true;
            }
            else if (backupTypeOn.TypeLicenceDefine == BackupTypeOn.TypeLicence.Standard)
            {
                rbMSOutlook.Visible = true;
                rbCustom.Visible = true;
                dbServerType.Visible = true;
            }
            else
            {
                rbCustom.Visible = false;
                dbServerType.Visible = false;
                rbMSOutlook.Visible = false;
            }

            // Shadow copy starts checked on every system except Windows XP; the probe below can
            // still clear and disable it.
            if (!backupTypeOn.IsWindowsXP)
            {
                useVSSCheckBox.Checked = true;
            }

            // Under Active Directory the run-as option is unchecked and locked, and
            // LoadFromBackupSet will then not load stored credentials.
            if (ClientService.Utils.GetAuthenticationMode() == AuthenticationMode.Active_Directory)
            {
                impersonationEnabled.Checked = false;
                impersonationEnabled.Enabled = false;
                isInAD = true;
            }

            try
            {
                // On the Active Directory path the probe runs inside PleaseWaitForm and its result
                // is cached in vssAvailableToDo for SelectTab(1); otherwise it runs directly.
                if (isInAD)
                {
                    FastLoadingControls.PleaseWaitForm.SetParent(Parent);
                    FastLoadingControls.PleaseWaitForm.ShowDialog(delegate
                    {
                        if (vssAvailableToDo == null)
                        {
                            vssAvailableToDo = VssAvailable();
                            if (!VssAvailable())
                            {
                                useVSSCheckBox.Checked = false;
                                useVSSCheckBox.Enabled = false;
                            }
                        }
                    });
                }
                else
                {
                    if (!VssAvailable())
                    {
                        useVSSCheckBox.Checked = false;
                        useVSSCheckBox.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the probe is treated as no shadow copy support: the box is
                // cleared and disabled, and the error logged.
                useVSSCheckBox.Checked = false;
                useVSSCheckBox.Enabled = false;
                nlogger.ErrorException(ex.Message, ex);
            }
            DateTime now = DateTime.Now;
            // Date filter defaults to midnight today in local time; opened at 14:35 it shows 00:00
            // of the same day.
            dateTimePickerFilter.Value = new DateTime(now.Year, now.Month, now.Day, 0, 0, 0, 0, DateTimeKind.Local);

            Text = string.Format(AppResources.BackupWizzardFormTitleFormat, BrandParameters.ProductName);
            Icon = BrandIcons.Main;
            // For this brand configuration with MainSplash.IsSohoLicense set, the advanced page
            // button is hidden, so that page is reachable only through SelectedTabIndex.
            if (BrandParameters.ConfigurationName == "Evreria" && MainSplash.IsSohoLicense)
            {
                flatButtonTab4.Visible = false;
            }
            // Compression, encryption and deduplication options start hidden and appear only for a
            // local configuration, which also forces the type radios and list visible.
            checkBoxNonCompress.Visible = false;
            checkBoxNonEncrypted.Visible = false;
            label6.Visible = false;
            comboBoxDeduplicationType.Visible = false;
            if (backupTypeOn.IsLocal) 
            {
                checkBoxNonCompress.Visible = true;
                checkBoxNonEncrypted.Visible = true;
                label6.Visible = true;
                comboBoxDeduplicationType.Visible = true;
                rbMSOutlook.Visible = true;
                rbCustom.Visible = true;
                dbServerType.Visible = true;
            }
            // Second pass re-reads the flags and resets the visibility of rbMSOutlook, rbCustom
            // and dbServerType, so for those three controls the per-type flags override the
            // licence and IsLocal branches above.
            InitBackupType();

        }

        /// <summary>
        /// Builds the custom type list in fixed order from the per-type flags; with DisplayMember
        /// Name and ValueMember Type, getBackupType can cast SelectedValue straight to
        /// BackupSet.BackupType. An empty list hides both the custom radio and the list.
        /// </summary>
        private void InitBackupType()
        {
            backupTypeOn = BackupTypeOnConfigure.GetBackupTypeOnLocal();
            var resource = new System.ComponentModel.ComponentResourceManager(typeof(BackupWizzard));
            rbMSOutlook.Visible = backupTypeOn.BackupType.MsOutlook;
            var typelis = new List<BackupNameType>();
            if (backupTypeOn.BackupType.MsSql)
            {
                typelis.Add(new BackupNameType(AppResources.ProjectTypeMsSQL, BackupSet.BackupType.MsSql));
            }
            if (backupTypeOn.BackupType.FireBird)
            {
                typelis.Add(new BackupNameType(AppResources.ProjectTypeFireBird, BackupSet.BackupType.FireBird));
            }
            if (backupTypeOn.BackupType.NetPaths)
            {
                typelis.Add(new BackupNameType(AppResources.ProjectTypeNetwork, BackupSet.BackupType.NetPaths));
            }
            if (backupTypeOn.BackupType.Exchange)
            {
                typelis.Add(new BackupNameType(AppResources.ProjectTypeExchange, BackupSet.BackupType.Exchange));
            }
            if (backupTypeOn.BackupType.PrePost)
            {
                typelis.Add(new BackupNameType(AppResources.ProjectTypePrePost, BackupSet.BackupType.PrePost));
            }
            if (backupTypeOn.BackupType.HyperV)
            {
                typelis.Add(new BackupNameType(AppResources.ProjectTypeHyperV, BackupSet.BackupType.HyperV));
            }
            if (backupTypeOn.BackupType.PostgreSQL)
            {
                typelis.Add(new BackupNameType(AppResources.ProjectTypePostgreSQL, BackupSet.BackupType.PostgreSQL));
            }
            if (backupTypeOn.BackupType.MySQL)
            {
                typelis.Add(new BackupNameType(AppResources.ProjectTypeMySQL, BackupSet.BackupType.MySQL));
            }
            if (backupTypeOn.BackupType.Raw)
            {
                typelis.Add(new BackupNameType(AppResources.ProjectTypeRAW, BackupSet.BackupType.Raw));
            }
            if (backupTypeOn.BackupType.SystemState)
            {
                typelis.Add(new BackupNameType(AppResources.ProjectTypSystemState, BackupSet.BackupType.SystemState));
            }
            if (backupTypeOn.BackupType.Ftp)
            {
                typelis.Add(new BackupNameType(AppResources.ProjectTypeFtp, BackupSet.BackupType.Ftp));
            }
            // The EvteTo flag maps to EvteToType1, which setBackupType pairs with its own control.
            if (backupTypeOn.BackupType.EvteToType)
            {
                typelis.Add(new BackupNameType(AppResources.ProjectTypeEvteTo, BackupSet.BackupType.EvteToType1));
            }
            if (typelis.Count > 0)
            {
                rbCustom.Visible = true;
                dbServerType.Visible = true;
                dbServerType.DataSource = typelis;
                dbServerType.DisplayMember = "Name";
                dbServerType.ValueMember = "Type";
            }
            else
            {
                rbCustom.Visible = false;
                dbServerType.Visible = false;
            }
        }

        /// <summary>
        /// Returns true once VolumeShadowCopyService.Create returns and never returns false, so
        /// unavailability reaches callers only as an exception, which each caller's catch turns
        /// into a cleared, disabled checkbox.
        /// </summary>
        private static bool VssAvailable()
        {
            VolumeShadowCopyService.Create();
            return true;
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Fixes the job name to the given value and locks the field; okButton_Click still
        /// validates it when not in edit mode.
        /// </summary>
        public void SetSoho(string projectName)
        {
            nameTextBox.Text = projectName;
            nameTextBox.Enabled = false;
        }

        /// <summary>
        /// Set to true only by deleteProj_Click, which also ends the form with OK, so after an OK
        /// result it tells a deletion apart from a save.
        /// </summary>
        public bool IsDeleted
        {
            set 
            {
                isDeleted = value;
            }
            get 
            {
                return isDeleted;
            }
        }


        // set and get the Backup project
        public BackupSet BackupSet
        {
            get { return backupSet; }
            // Must be assigned before the form loads: it switches to edit mode, locks the name and
            // the type group, and shows the delete button; OnLoad then fills the controls from
            // this object instead of creating a new one.
            set
            {
                backupSet = value;
                editMode = true;
                nameTextBox.Enabled = false;
                deleteProj.Visible = true;
                gbBackupType.Enabled = false;
            }
        }

        // Sets the initial tab index on first show
        public int SelectedTabIndex
        {
            set
            {
                selectedTabIndex = value;
            }
            get
            {
                return selectedTabIndex;

            }
        }

        #endregion

        #region Event Handlers

        // called when window is about to be closed
        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
        }

        // Binds the BackupSet variables to UI Components on the Form
        protected override void OnLoad(EventArgs e)
        {
            // A new job gets a fresh BackupSet; checking rbLocal raises rbLocal_CheckedChanged,
            // which builds the files control for the file type.
            if (!editMode)
            {
                backupSet = new BackupSet();
                rbLocal.Checked = true;
            }

            // init form based backup set

            SelectTab(selectedTabIndex);
            if (editMode)
            {
                // Loading after SelectTab means any type control built there is replaced when the
                // stored type differs.
                LoadFromBackupSet();
            }
            nameTextBox.Focus();

            // Called directly because setting Checked to the value it already has raises no
            // CheckedChanged, and the dependent controls would otherwise keep their designer
            // enabled state.
            impersonationEnabled_CheckedChanged(this, null);
            checkBoxSkipOlderFiles_CheckedChanged(this, null);
            checkBoxSkipFilesByDate_CheckedChanged(this, null);
            checkBoxSkipFilesBySize_CheckedChanged(this, null);
            base.OnLoad(e);
        }

        private void LoadFromBackupSet()
        {
            if (backupSet == null) return;


            // Title of form
            if (Cache.Instance.BackupJob != null)
            {
                // Delete stays available unless this job is the cached running job and that job
                // has not ended in Error or Completed.
                if (BackupSet.Id.Equals(Cache.Instance.BackupJob.BackupSetId))
                {
                    // is running, dont allow the delete of this project
                    if (Cache.Instance.BackupJob.State != BackupState.Error && Cache.Instance.BackupJob.State != BackupState.NotRunning)
                    {
                        deleteProj.Enabled = false;
                    }
                }
            }


            Text = string.Format(AppResources.BWIZZARDTITLE_FORMAT, BrandParameters.ProductName, backupSet.Name);

            newProjectLabel.Visible = false;

            bsnameLabel.Text = backupSet.Name;
            nameTextBox.Text = backupSet.Name;
            // Order matters here: the skip-older and skip-by-date boxes uncheck each other, so if
            // both flags were stored true only the date box stays checked.
            activeCheckBox.Checked = backupSet.Active;
            useVSSCheckBox.Checked = backupSet.UseVSS;
            shutdownCheckBox.Checked = backupSet.ShutdownAfterBackup;
            checkBoxSkipOlderFiles.Checked = backupSet.SkipOlderFiles;
            checkBoxSkipFilesByDate.Checked = backupSet.SkipFilesByDate;
            checkBoxSkipFilesBySize.Checked = backupSet.SkipFilesBySize;
            // One numeric control serves both retention modes and the radio decides its meaning. A
            // stored count of 0 is replaced by the server default; if that call fails, the value
            // set in the constructor stays.
            if (backupSet.RetentionType == BackupSet.RetentionTypeEnum.COUNTS)
            {
                if (backupSet.VersionLimit != 0)
                {
                    numericUpDownVersionLimit.Value = backupSet.VersionLimit;
                    radioButtonVersions.Checked = true;
                }
                else
                {
                    try
                    {
                        numericUpDownVersionLimit.Value = RemoteServices.Instance.Others.GetVersionsLimit();
                        radioButtonVersions.Checked = true;
                    }
                    catch
                    {

                    }
                }
            }
            else
            {
                numericUpDownVersionLimit.Value = backupSet.RetentionDays;
                radioButtonlimitDays.Checked = true;
            }
            checkBoxNonEncrypted.Checked = backupSet.NonEncrypted ?? false;
            checkBoxNonCompress.Checked = backupSet.NonCompress ?? false;
            // Filter values are read only when their flag is set, matching SaveToBackupSet, which
            // writes them only under the same flag.
            if (backupSet.SkipOlderFiles)
            {
                dayFilter.Value = backupSet.DayFilter.Value;
            }
            if (backupSet.SkipFilesByDate)
            {
                dateTimePickerFilter.Value = backupSet.DateFilter.Value;
            }

            if (backupSet.SkipFilesBySize)
            {
                // Stored in bytes, shown in whole gigabytes by integer division: 5368709120 / 1024
                // / 1024 / 1024 = 5, and 1610612736 shows as 1. The control accepts 1 to 60.
                SizeFilter.Value = Convert.ToInt32((backupSet.SizeFilter / 1024 / 1024 / 1024));
            }
            // Stored credentials load only outside Active Directory; in every other case the
            // run-as option is left unchecked.
            if (backupSet.ImpersonationEnabled != null && !isInAD)
            {
                impersonationEnabled.Checked = backupSet.ImpersonationEnabled.Value;
                impersonationUser.Text = backupSet.ImpersonationUser;
                impersonationPassword.Text = backupSet.ImpersonationPassword;
            }
            else
            {
                impersonationEnabled.Checked = false;
            }

            // An empty extension list means no file filter; otherwise IncludeFilter picks
            // include-only or exclude. Extensions are added after the radio is set because
            // withoutFilterRadio_CheckedChanged, which clears the list, also fires when that radio
            // becomes unchecked.
            if (backupSet.Filter != null)
            {
                hiddenFilesCheckBox.Checked = backupSet.Filter.IncludeHiddenFiles;
                if (backupSet.Filter.FileExtension.Length == 0)
                {
                    withoutFilterRadio.Checked = true;
                }
                else
                {
                    if (backupSet.Filter.IncludeFilter)
                    {
                        onlyFilesRadio.Checked = true;
                    }
                    else
                    {
                        withoutFilesRadio.Checked = true;
                    }
                    foreach (string ext in backupSet.Filter.FileExtension)
                        extensionsListBox.Items.Add(ext);
                }
                foreach (string pat in backupSet.Filter.DirExcludePattern)
                    excludefoldersListBox.Items.Add(pat);
            }
            // The stored enum value is used directly as the combo index, so the combo items must
            // stay in enum order.
            comboBoxDeduplicationType.SelectedIndex = (int)backupSet.DeduplicationType;
            // setBackupType builds the control for the stored type, then setBackupTypeTop checks
            // the matching radio or list entry and hands backupSet to that control.
            setBackupType(backupSet.BackupSetBackupType);
            setBackupTypeTop(backupSet.BackupSetBackupType);
            // Sets the schedule radios and, for plans the radios can't express, scheduleDefine.
            initSheduler(backupSet.Schedule);
        }


        /// <summary>
        /// Writes every control back into backupSet, then lets bwControl add its type-specific
        /// settings and logs the create or edit remotely; it relies on okButton_Click having
        /// validated the input and on bwControl existing.
        /// </summary>
        private void SaveToBackupSet()
        {
            backupSet.Name = nameTextBox.Text.Trim();
            backupSet.Active = activeCheckBox.Checked;
            backupSet.UseVSS = useVSSCheckBox.Checked;
            backupSet.ShutdownAfterBackup = shutdownCheckBox.Checked;
            backupSet.SkipOlderFiles = checkBoxSkipOlderFiles.Checked;
            if (backupSet.SkipOlderFiles)
            {
                backupSet.DayFilter = (int)dayFilter.Value;
            }
            backupSet.SkipFilesByDate = checkBoxSkipFilesByDate.Checked;
            if (backupSet.SkipFilesByDate)
            {
                backupSet.DateFilter = dateTimePickerFilter.Value;
            }
            backupSet.SkipFilesBySize = checkBoxSkipFilesBySize.Checked;
            if (backupSet.SkipFilesBySize)
            {
                // Gigabytes to bytes in long arithmetic: 1 becomes 1073741824 and 60 becomes
                // 64424509440, which is beyond int range.
                backupSet.SizeFilter = (long)SizeFilter.Value * 1024L * 1024L * 1024L;
            }
            if (backupSet.SkipFilesByDate)
            {
                backupSet.DateFilter = dateTimePickerFilter.Value;
            }
            backupSet.ImpersonationEnabled = impersonationEnabled.Checked;
            backupSet.ImpersonationUser = impersonationUser.Text;
            backupSet.ImpersonationPassword = impersonationPassword.Text;
            backupSet.Schedule = writeScheduleData();
            // Only the field for the chosen mode is written; with days selected and 30 entered,
            // RetentionDays becomes 30 and RetentionType DAYS, while VersionLimit keeps its old
            // value.
            if (radioButtonVersions.Checked)
            {
                backupSet.VersionLimit = (int)numericUpDownVersionLimit.Value;
                backupSet.RetentionType = BackupSet.RetentionTypeEnum.COUNTS;
            }
            else
            {
                backupSet.RetentionDays = (int)numericUpDownVersionLimit.Value;
                backupSet.RetentionType = BackupSet.RetentionTypeEnum.DAYS;
            }
            backupSet.NonEncrypted = checkBoxNonEncrypted.Checked;
            backupSet.NonCompress = checkBoxNonCompress.Checked;
            // Combo index cast back to the enum, the reverse of LoadFromBackupSet.
            backupSet.DeduplicationType = (BackupSet.Deduplication)comboBoxDeduplicationType.SelectedIndex;
            backupSet.FullVersion = (int)numericUplFullVersion.Value;
            // A new Filter replaces the old one on each save; with withoutFilterRadio chosen
            // FileExtension ends up empty, which LoadFromBackupSet reads back as no filter.
            backupSet.Filter = new Filter();
            backupSet.Filter.IncludeHiddenFiles = hiddenFilesCheckBox.Checked;
            if (withoutFilesRadio.Checked)
            {
                backupSet.Filter.IncludeFilter = false;
            }
            if (onlyFilesRadio.Checked)
            {
                backupSet.Filter.IncludeFilter = true;
            }

            var exts = new List<string>();

            if (withoutFilesRadio.Checked ||
                onlyFilesRadio.Checked)
            {
                foreach (string ext in extensionsListBox.Items)
                {
                    exts.Add(ext);
                }
            }

            backupSet.Filter.FileExtension = exts.ToArray();

            var pats = new List<string>();
            foreach (string pat in excludefoldersListBox.Items)
            {
                pats.Add(pat);
            }

            backupSet.Filter.DirExcludePattern = pats.ToArray();

            // get the defined backup type
            bwControl.UpdateBackupSet();
            // log the change for the current user

            if (editMode)
            {
                // The log entry names the job and the type currently selected in the form.
                RemoteServices.Instance.Others.UserLogEditProject(backupSet.Name,
                    BackupTools.GetProjectTypeString(backupType));
            }
            else
            {
                RemoteServices.Instance.Others.UserLogCreateProject(backupSet.Name,
                    BackupTools.GetProjectTypeString(backupType));
            }
        }

        // called when ok button is pressed
        private void okButton_Click(object sender, EventArgs e)
        {
            // Checks run in order and each failure returns without saving: permission first, then
            // the name rules for new jobs only, then the type control's own validation, then the
            // custom schedule.
            if (!UserPermissions.ProjectManagement)
            {
                MessageBox.Show(AppResources.NO_PERMISSIONS, AppResources.ACCESS_DENIED, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!editMode)
            {
                nameTextBox.Text = nameTextBox.Text.Trim();
                if (string.IsNullOrEmpty(nameTextBox.Text))
                {
                    groupBox1.Text = AppResources.BSNAMEEMPTY;
                    groupBox1.ForeColor = Color.Red;
                    SelectTab(0);
                    return;
                }
                // Compared with ==, so the match is case-sensitive: "GLOBAL" is refused here,
                // "Global" is not.
                if (nameTextBox.Text == "GLOBAL")
                {
                    groupBox1.Text = AppResources.ProjectNameGlobal;
                    groupBox1.ForeColor = Color.Red;
                    SelectTab(0);
                    return;
                }
                // Counts the raw text, so a 31-character name is refused.
                if (nameTextBox.Text.Length > 30)
                {
                    groupBox1.Text = AppResources.BSNAMETOLONG;
                    groupBox1.ForeColor = Color.Red;
                    SelectTab(0);
                    return;
                }
                // Fetches all jobs from the server and refuses a case-insensitive match, so "Docs"
                // clashes with an existing "docs".
                foreach (BackupSet set in RemoteServices.Instance.BackupSets.GetBackupSets())
                {
                    if (set.Name.Equals(nameTextBox.Text, StringComparison.OrdinalIgnoreCase))
                    {
                        groupBox1.Text = AppResources.BSNAMEDUPLICTE;
                        groupBox1.ForeColor = Color.Red;
                        SelectTab(0);
                        return;
                    }
                }
            }
            // Restores the caption and colour left by an earlier failed attempt.
            groupBox1.ForeColor = Color.Black;
            groupBox1.Text = AppResources.Name;

            if (!bwControl.ValidateControl())
                return;

            // do some more validation here
            if (radioButtonDefine.Checked &&
            scheduleDefine == null)
            {
                // Define was chosen without a plan from labelPlan, so the general page is shown
                // together with an error.
                SelectTab(0);
                MessageBox.Show(AppResources.SchedulerNoDefine, AppResources.ERROR, MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return;
            }
            // Raw images with fast startup on only get a warning; saving continues.
            if (getBackupType() == BackupSet.BackupType.Raw &&
                RemoteServices.Instance.BackupSets.IsFastStartupOn())
            {
                MessageBox.Show(AppResources.FastStartupOnWarning, AppResources.WARNING_INFO,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            SaveToBackupSet();
            // Setting DialogResult ends the form with OK when it is shown as a dialog.
            DialogResult = DialogResult.OK;
            
        }

        /// <summary>
        /// Ignores empty input and any extension already listed, compared case-insensitively, so
        /// ".TXT" matches ".txt"; a refused duplicate stays in the text box, while an added one
        /// clears it.
        /// </summary>
        private void addExtensionButton_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(extensionTextBox.Text))
            {
                foreach (string ext in extensionsListBox.Items)
                {
                    if (ext.ToUpper() == extensionTextBox.Text.ToUpper())
                    {
                        return;
                    }
                }
                extensionsListBox.Items.Add(extensionTextBox.Text);
                extensionTextBox.Text = "";
            }
        }

        private void delExtensionButton_Click(object sender, EventArgs e)
        {
            if (extensionsListBox.SelectedIndex >= 0)
                extensionsListBox.Items.RemoveAt(extensionsListBox.SelectedIndex);
        }

        /// <summary>
        /// Adds the chosen folder path as an exclusion pattern; the same path can be added more
        /// than once.
        /// </summary>
        private void addFolderButton_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            if (dlg.ShowDialog() == DialogResult.OK)
                excludefoldersListBox.Items.Add(dlg.SelectedPath);
        }

        private void delFolderButton_Click(object sender, EventArgs e)
        {
            if (excludefoldersListBox.SelectedIndex >= 0)
                excludefoldersListBox.Items.RemoveAt(excludefoldersListBox.SelectedIndex);
        }

        /// <summary>
        /// Marks a page button as the current one using the brand style.
        /// </summary>
        private void SetActive(FlatButton button)
        {
            Utils.BrendButton( button);
            button.ForeColor = Color.White;
        }
        /// <summary>
        /// Greys out a page button; hover and press colours equal its back colour, so it gives no
        /// visual feedback.
        /// </summary>
        private void SetUnActive(FlatButton button)
        {
            button.Image = null;
            button.BackColor = Color.FromArgb(233, 236, 242);
            button.FlatAppearance.BorderColor = Color.FromArgb(221, 227, 238);
            button.ForeColor = Color.FromArgb(108, 118, 124);
            button.FlatAppearance.BorderSize = 1;
            button.FlatAppearance.MouseDownBackColor = button.BackColor;
            button.FlatAppearance.MouseOverBackColor = button.BackColor;
        }
        /// <summary>
        /// Shows one page and refreshes the controls that depend on the source type, which may have
        /// changed while the other page was shown. 0 is general, 1 advanced; any other value hides
        /// both.
        /// </summary>
        private void SelectTab(int tab)
        {
            selectedTabIndex = tab;
            tabs_panelGeneral.Visible = false;
            tabs_panelAdvanced.Visible = false;
            switch (tab)
            {
                case 0:
                    SetActive( flatButtonTab1);
                    SetUnActive(flatButtonTab4);
                    tabs_panelGeneral.Visible = true;
                    // Re-applies the selected type; setBackupType does nothing when it hasn't
                    // changed.
                    setBackupType(getBackupType());
                    break;

                case 1:
                    // Shadow copy is offered only for local file jobs, and the probe below may
                    // still disable it. In Active Directory mode the cached result is used, and
                    // only a failed probe clears and disables the box.
                    useVSSCheckBox.Enabled = rbLocal.Checked;
                    try
                    {
                        if (isInAD)
                        {
                            if (vssAvailableToDo.HasValue && !vssAvailableToDo.Value)
                            {
                                useVSSCheckBox.Checked = false;
                                useVSSCheckBox.Enabled = false;
                            }
                        }
                        else
                        {
                            if (!VssAvailable())
                            {
                                useVSSCheckBox.Checked = false;
                                useVSSCheckBox.Enabled = false;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        useVSSCheckBox.Checked = false;
                        useVSSCheckBox.Enabled = false;
                        nlogger.ErrorException(ex.Message, ex);
                    }
                    // Raw disk images force deduplication off and lock deduplication, full-version
                    // and retention controls.
                    if (backupType == BackupSet.BackupType.Raw)
                    {
                        comboBoxDeduplicationType.SelectedIndex = (int)BackupSet.Deduplication.Non;
                    }
                    comboBoxDeduplicationType.Enabled = !(backupType == BackupSet.BackupType.Raw);
                    numericUplFullVersion.Enabled = !(backupType == BackupSet.BackupType.Raw);
                    numericUpDownVersionLimit.Enabled = !(backupType == BackupSet.BackupType.Raw);
                    radioButtonVersions.Enabled = !(backupType == BackupSet.BackupType.Raw);
                    radioButtonlimitDays.Enabled = !(backupType == BackupSet.BackupType.Raw);

                    // Hidden-file and file filters apply to local files and to custom network
                    // paths; folder exclusions apply only to local files.
                    hiddenFilesCheckBox.Enabled = rbLocal.Checked || (rbCustom.Checked && getBackupType() == BackupSet.BackupType.NetPaths);
                    fileFilterGroupBox.Enabled = rbLocal.Checked || (rbCustom.Checked && getBackupType() == BackupSet.BackupType.NetPaths);
                    folderFilterGroupBox.Enabled = rbLocal.Checked;
                    tabs_panelAdvanced.Visible = true;
                    SetUnActive(flatButtonTab1);
                    SetActive(flatButtonTab4);

                    break;

            }
        }
        #endregion


        /// <summary>
        /// After confirmation deletes the job on the server, logs it and ends with OK; IsDeleted
        /// becomes true so the result can be told apart from a save.
        /// </summary>
        private void deleteProj_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(AppResources.CONFIRM_DELETE, AppResources.DELETE, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                RemoteServices.Instance.BackupSets.RemoveBackupSet(backupSet.Id);
                RemoteServices.Instance.Others.UserLogDeleteProject(backupSet.Name,
                    BackupTools.GetProjectTypeString(backupSet.BackupSetBackupType));
                isDeleted = true;
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Also fires when this radio becomes unchecked, so the extension list is cleared both on
        /// entering and on leaving the no-filter choice; the other two radios' handlers enable the
        /// buttons.
        /// </summary>
        private void withoutFilterRadio_CheckedChanged(object sender, EventArgs e)
        {
            addExtensionButton.Enabled = false;
            delExtensionButton.Enabled = false;
            extensionsListBox.Items.Clear();
        }

        private void withoutFilesRadio_CheckedChanged(object sender, EventArgs e)
        {
            addExtensionButton.Enabled = true;
            delExtensionButton.Enabled = true;
        }

        private void onlyFilesRadio_CheckedChanged(object sender, EventArgs e)
        {
            addExtensionButton.Enabled = true;
            delExtensionButton.Enabled = true;
        }

        // Returns an empty list of Outlook files
        public static string[] findOutlookFiles(string key)
        {
            var extlist = new List<string>();
            return extlist.ToArray();
        }

        /// <summary>
        /// Keeps the user and password fields in step with the checkbox; unchecking wipes both, so
        /// a disabled run-as option is saved with empty credentials.
        /// </summary>
        private void impersonationEnabled_CheckedChanged(object sender, EventArgs e)
        {
            label28.Enabled = impersonationEnabled.Checked;
            label29.Enabled = impersonationEnabled.Checked;
            impersonationUser.Enabled = impersonationEnabled.Checked;
            impersonationPassword.Enabled = impersonationEnabled.Checked;
            if (!impersonationEnabled.Checked)
            {
                impersonationUser.Text = string.Empty;
                impersonationPassword.Text = string.Empty;
            }
        }
        /// <summary>
        /// Skip-older and skip-by-date exclude each other: checking either one unchecks the other,
        /// whose handler then disables its input.
        /// </summary>
        private void checkBoxSkipOlderFiles_CheckedChanged(object sender, EventArgs e)
        {
            dayFilter.Enabled = checkBoxSkipOlderFiles.Checked;
            if (checkBoxSkipOlderFiles.Checked)
            {
                checkBoxSkipFilesByDate.Checked = false;
            }
        }
        private void checkBoxSkipFilesBySize_CheckedChanged(object sender, EventArgs e)
        {
            SizeFilter.Enabled = checkBoxSkipFilesBySize.Checked;
        }

        private void checkBoxSkipFilesByDate_CheckedChanged(object sender, EventArgs e)
        {
            dateTimePickerFilter.Enabled = checkBoxSkipFilesByDate.Checked;
            if (checkBoxSkipFilesByDate.Checked)
            {
                checkBoxSkipOlderFiles.Checked = false;
            }
        }

        private void flatButtonTab1_Click(object sender, EventArgs e)
        {
            SelectTab(0);
        }

        private void flatButtonTab4_Click(object sender, EventArgs e)
        {
            SelectTab(1);
        }

        private void clearAllTab()
        {
            bwControl.Clear();

        }

        /// <summary>
        /// Checking the interval radio resets the list to its first entry; initSheduler relies on
        /// this by selecting the matching entry only after checking the radio.
        /// </summary>
        private void radioButtonMin_CheckedChanged(object sender, EventArgs e)
        {
            comboBoxMin.Enabled = radioButtonMin.Checked;
            if (radioButtonMin.Checked)
            {
                comboBoxMin.SelectedIndex = 0;
            }
        }

        private void radioButtonDay_CheckedChanged(object sender, EventArgs e)
        {
            dateTimePickerDayTime.Enabled = radioButtonDay.Checked;
        }

        /// <summary>
        /// Checking the weekly radio resets the day to index 0, which writeScheduleData maps to
        /// Monday.
        /// </summary>
        private void radioButtonWeek_CheckedChanged(object sender, EventArgs e)
        {
            comboBoxWeekDay.Enabled = radioButtonWeek.Checked;
            dateTimePickerWeek.Enabled = radioButtonWeek.Checked;
            if (radioButtonWeek.Checked)
            {
                comboBoxWeekDay.SelectedIndex = 0;
            }
        }

        private void radioButtonDefine_CheckedChanged(object sender, EventArgs e)
        {
            labelPlan.Enabled = radioButtonDefine.Checked;
        }

        /// <summary>
        /// Opens the plan editor seeded with the current schedule; on OK the result becomes both
        /// the Define plan and the new seed, so reopening shows the last edit.
        /// </summary>
        private void labelPlan_Click(object sender, EventArgs e)
        {
            using (SheduleTemplateForm frm = new SheduleTemplateForm())
            {
                frm.Schedule = schedule;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    scheduleDefine = frm.Schedule;
                    schedule = scheduleDefine;
                }
            }
        }

        enum ScheduleType
        {
            none,
            monthly,
            weekly,
            once,
            daily
        }

        /// <summary>
        /// Maps a stored schedule onto the radios. CyclicMin values 15, 30, 60, 120 and 360 map to
        /// list indexes 0 to 4; any other value keeps index 0 from radioButtonMin_CheckedChanged,
        /// so 45 shows and later saves as 15. Daily with one time and weekly with one day use the
        /// simple radios; everything else becomes a Define plan.
        /// </summary>
        private void initSheduler(Schedule schedule)
        {
            this.schedule = schedule;

            if (schedule.TaskRepeat ==  TaskRepeat.none)
            {
                    radioButtonNone.Checked = true;
                    return;
            }
            if (schedule.TaskRepeat == TaskRepeat.cyclic)
            {
                radioButtonMin.Checked = true;
                if (schedule.CyclicMin == 15)
                {
                    comboBoxMin.SelectedIndex = 0;
                }
                if (schedule.CyclicMin == 30)
                {
                    comboBoxMin.SelectedIndex = 1;
                }
                if (schedule.CyclicMin == 60)
                {
                    comboBoxMin.SelectedIndex = 2;
                }
                if (schedule.CyclicMin == 120)
                {
                    comboBoxMin.SelectedIndex = 3;
                }
                if (schedule.CyclicMin == 360)
                {
                    comboBoxMin.SelectedIndex = 4;
                }
            }
            else if (schedule.TaskRepeat == TaskRepeat.daily)
            {
                if (schedule.DailyTime.Length == 1)
                {
                    radioButtonDay.Checked = true;
                    dateTimePickerDayTime.Value = schedule.DailyTime[0];
                }
                else
                {
                    radioButtonDefine.Checked = true;
                    scheduleDefine = this.schedule;

                }
            }
            else if (schedule.TaskRepeat == TaskRepeat.everyWeek)
            {
                if (schedule.EveryWeekDays.Length == 1)
                {
                    radioButtonWeek.Checked = true;
                    // Monday to Sunday must match the order of comboBoxWeekDay's items and the
                    // reverse switch in writeScheduleData.
                    switch (schedule.EveryWeekDays[0])
                    {
                        case DayOfWeek.Monday:
                            comboBoxWeekDay.SelectedIndex = 0;
                            break;
                        case DayOfWeek.Tuesday:
                            comboBoxWeekDay.SelectedIndex = 1;
                            break;
                        case DayOfWeek.Wednesday:
                            comboBoxWeekDay.SelectedIndex = 2;
                            break;
                        case DayOfWeek.Thursday:
                            comboBoxWeekDay.SelectedIndex = 3;
                            break;
                        case DayOfWeek.Friday:
                            comboBoxWeekDay.SelectedIndex = 4;
                            break;
                        case DayOfWeek.Saturday:
                            comboBoxWeekDay.SelectedIndex = 5;
                            break;
                        case DayOfWeek.Sunday:
                            comboBoxWeekDay.SelectedIndex = 6;
                            break;
                    }
                    dateTimePickerWeek.Value = schedule.EveryWeekTime;
                }
                else
                {
                    scheduleDefine = this.schedule; 
                    radioButtonDefine.Checked = true;
                }
            }
            else
            {
                scheduleDefine = this.schedule;
                radioButtonDefine.Checked = true;
            }
        }

        /// <summary>
        /// Builds a new Schedule from the checked radio; for Define it returns scheduleDefine
        /// itself, which okButton_Click has already required to be non-null.
        /// </summary>
        private Schedule writeScheduleData()
        {
            var pickScheduler = new Schedule();
            if (radioButtonNone.Checked)
            {
                pickScheduler.TaskRepeat = TaskRepeat.none;
                schedule = pickScheduler;
            }
            else if (radioButtonMin.Checked)
            {
                pickScheduler.TaskRepeat = TaskRepeat.cyclic;
                // Index to CyclicMin: 0 gives 15, 1 gives 30, 2 gives 60, 3 gives 120 and 4 gives
                // 360, the inverse of initSheduler.
                if (comboBoxMin.SelectedIndex == 0)
                {
                    pickScheduler.CyclicMin = 15;
                }
                if (comboBoxMin.SelectedIndex == 1)
                {
                    pickScheduler.CyclicMin = 30;
                }
                if (comboBoxMin.SelectedIndex == 2)
                {
                    pickScheduler.CyclicMin = 60;
                }
                if (comboBoxMin.SelectedIndex == 3)
                {
                    pickScheduler.CyclicMin = 120;
                }
                if (comboBoxMin.SelectedIndex == 4)
                {
                    pickScheduler.CyclicMin = 360;
                }

            }
            else if (radioButtonDay.Checked)
            {
                pickScheduler.TaskRepeat = TaskRepeat.daily;
                // A daily plan from the simple radio carries exactly one time, which initSheduler
                // relies on when reloading.
                pickScheduler.DailyTime = new[] { dateTimePickerDayTime.Value };
            }
            else if (radioButtonWeek.Checked)
            {
                pickScheduler.TaskRepeat = TaskRepeat.everyWeek;
                switch (comboBoxWeekDay.SelectedIndex)
                {
                    case 0:
                        pickScheduler.EveryWeekDays = new[] { DayOfWeek.Monday };
                        break;
                    case 1:
                        pickScheduler.EveryWeekDays = new[] { DayOfWeek.Tuesday };
                        break;
                    case 2:
                        pickScheduler.EveryWeekDays = new[] { DayOfWeek.Wednesday };
                        break;
                    case 3:
                        pickScheduler.EveryWeekDays = new[] { DayOfWeek.Thursday };
                        break;
                    case 4:
                        pickScheduler.EveryWeekDays = new[] { DayOfWeek.Friday };
                        break;
                    case 5:
                        pickScheduler.EveryWeekDays = new[] { DayOfWeek.Saturday };
                        break;
                    case 6:
                        pickScheduler.EveryWeekDays = new[] { DayOfWeek.Sunday };
                        break;
                }
                pickScheduler.EveryWeekTime = dateTimePickerWeek.Value;
            }
            else
            {
                pickScheduler = scheduleDefine;
            }
            return pickScheduler;
        }

        /// <summary>
        /// Applies only to the "Local" configuration name: indexes 0, 2 and 3 enable the
        /// full-version count and its label, while 1 and 4 disable them.
        /// </summary>
        private void comboBoxDeduplicationType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (BrandParameters.ConfigurationName == "Local") 
            {
                if (comboBoxDeduplicationType.SelectedIndex == 0 ||
                    comboBoxDeduplicationType.SelectedIndex == 2 ||
                    comboBoxDeduplicationType.SelectedIndex == 3)
                {
                    numericUplFullVersion.Enabled = true;
                    labelFullVersion.Enabled = true;
                }
                else
                {
                    numericUplFullVersion.Enabled = false;
                    labelFullVersion.Enabled = false;
                }
            }
        }

        #region Main Backup

        /// <summary>
        /// Type whose control is currently in bwControl; setBackupType compares against it so it
        /// can skip rebuilding.
        /// </summary>
        private BackupSet.BackupType backupType;
        /// <summary>
        /// Source-specific editor shown in panelBWControl; replaced by setBackupType, and used by
        /// okButton_Click for validation and by SaveToBackupSet for saving.
        /// </summary>
        private BackupWizardControl bwControl;

        private void setBWControl(BackupWizardControl control)
        {
            panelBWControl.Controls.Add(control);
            control.Visible = true;
            control.Dock = DockStyle.Fill;
        }


        /// <summary>
        /// These radio handlers fire for both the unchecked radio and the newly checked one, so
        /// setBackupType may run twice; the second call finds the same type and returns.
        /// </summary>
        private void rbLocal_CheckedChanged(object sender, EventArgs e)
        {
            setBackupType(getBackupType());
        }

        private void rbMSOutlook_CheckedChanged(object sender, EventArgs e)
        {
            setBackupType(getBackupType());
        }

        private void rbCustom_CheckedChanged(object sender, EventArgs e)
        {
            setBackupType(getBackupType());
        }

        /// <summary>
        /// Changing the list entry rebuilds the type control from the new SelectedValue.
        /// </summary>
        private void dbServerType_SelectedIndexChanged(object sender, EventArgs e)
        {
            OSVersion.GetCurrentVersion();
            setBackupType(getBackupType());
        }

        private void checkBoxNonCompress_CheckedChanged(object sender, EventArgs e)
        {
 
        }

        /// <summary>
        /// Runs after OnLoad: an edited job with ExportArchive above 0 gets an error message and
        /// the form closes without editing.
        /// </summary>
        private void BackupWizzard_Shown(object sender, EventArgs e)
        {

            if (editMode && backupSet.ExportArchive > 0)
            {
                MessageBox.Show(AppResources.UNABLE_EDIT, AppResources.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
            }
        }

        /// <summary>
        /// Selects the radio or list entry matching a stored type. For File, setting
        /// rbLocal.Checked to its current value would raise no event, so the handler is called
        /// directly; SetBackupSet follows because setBackupType skips binding when the type is
        /// unchanged.
        /// </summary>
        private void setBackupTypeTop(BackupSet.BackupType? backupType)
        {
            if (!backupType.HasValue)
                return;
            if (backupType == BackupSet.BackupType.File)
            {
                if (rbLocal.Checked)
                {
                    rbLocal_CheckedChanged(null, null);
                }
                else
                {
                    rbLocal.Checked = true;
                }
                bwControl.SetBackupSet(backupSet);

                return;
            }
            if (backupType == BackupSet.BackupType.MsOutlook)
            {
                rbMSOutlook.Checked = true;

                bwControl.SetBackupSet(backupSet);
                return;
            }
            // Checking rbCustom makes getBackupType pick a list entry; setting SelectedValue then
            // raises SelectedIndexChanged when the index changes, which rebuilds the control for
            // the stored type and binds backupSet.
            rbCustom.Checked = true;
            dbServerType.SelectedValue = backupType;
        }

        /// <summary>
        /// Replaces the source control when the type changes: the old one is hidden and disposed, and a new one
        /// matching the type is created, told its type, docked into panelBWControl and given
        /// backupSet. A null type, or the same type with an existing control, returns at once.
        /// </summary>
        private void setBackupType(BackupSet.BackupType? backupType)
        {
            if (!backupType.HasValue)
                return;
            if (this.backupType == backupType && bwControl != null)
            {
                return;
            }
            if (bwControl != null)
            {
                bwControl.Visible = false;
                bwControl.Dispose();
                bwControl = null;
            }
            this.backupType = backupType.Value;

            if (backupType == BackupSet.BackupType.File)
            {
                bwControl = new BWFilesControl();
            }
            // Network paths share the files control; SetType below tells it which of the two it
            // edits.
            if (backupType == BackupSet.BackupType.NetPaths)
            {
                bwControl = new BWFilesControl();
            }
            if (backupType == BackupSet.BackupType.FireBird)
            {
                bwControl = new BWFirebirdControl();
            }
            if (backupType == BackupSet.BackupType.MsOutlook)
            {
                bwControl = new BWMsOutlookControl();
            }
            if (backupType == BackupSet.BackupType.MsSql)
            {
                bwControl = new BWMsSQLControl();
            }
            if (backupType == BackupSet.BackupType.PrePost)
            {
                bwControl = new BWPrePostScriptControl();
            }
            if (backupType == BackupSet.BackupType.Exchange)
            {
                bwControl = new BWExchangeControl();
            }
            if (backupType == BackupSet.BackupType.HyperV)
            {
                bwControl = new BWHyperVControl();
            }
            if (backupType == BackupSet.BackupType.PostgreSQL)
            {
                bwControl = new BWPostgreSqlUserControl();
            }
            if (backupType == BackupSet.BackupType.MySQL)
            {
                bwControl = new BWMySqlUserControl();
            }
            if (backupType == BackupSet.BackupType.SystemState)
            {
                bwControl = new BWSystemStateControl();
            }
            if (backupType == BackupSet.BackupType.Ftp)
            {
                bwControl = new BWFTPControl();
            }
            if (backupType == BackupSet.BackupType.EvteToType1)
            {
                bwControl = new BWVMwareType1UserControl();
            }
            if (backupType == BackupSet.BackupType.Raw)
            {
                bwControl = new BWRawHardDiskImageControl();
            }
            bwControl.SetType(backupType.Value);

            setBWControl(bwControl);
            bwControl.SetBackupSet(backupSet);

        }

        /// <summary>
        /// Derives the type from the radios and enables the list only for the custom radio. An
        /// unselected list (-1) is moved to its first entry so SelectedValue can be cast; that
        /// assignment raises SelectedIndexChanged and re-enters through
        /// dbServerType_SelectedIndexChanged. With no radio checked the result is File.
        /// </summary>
        private BackupSet.BackupType getBackupType()
        {
            dbServerType.Enabled = false;
            if (rbLocal.Checked)
            {
                return BackupSet.BackupType.File;
            }
            if (rbMSOutlook.Checked)
            {
                return BackupSet.BackupType.MsOutlook;
            }
            if (rbCustom.Checked)
            {
                dbServerType.Enabled = true;
                if (dbServerType.SelectedIndex == -1)
                {
                    dbServerType.SelectedIndex = 0;
                }
                return (BackupSet.BackupType)dbServerType.SelectedValue;
            }
            return BackupSet.BackupType.File;
        }

        #endregion
    }
}
