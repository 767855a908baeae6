/*
 * Shows the client's settings in a three-tab dialog, switched by three flat buttons that also mark
 * the active tab. The constructor hides or disables controls by brand configuration, user
 * permission and runtime, and fills the language list together with the parallel culture array.
 * OnLoad calls LoadAppSettings, which fetches a UserSettings object from the account service and
 * copies it into the controls, along with values from other services and local settings. Pressing
 * OK copies the controls back into that same object in SaveAppSettings and sends it, and the
 * separate values, to the services. The buttons for password, key, user, proxy, synchronised
 * folder, language and backup-set export or import act at once without waiting for OK, and several
 * of them restart the application.
 */
using Pelridor;
using Pelridor.Client.ClientApplication.Controls;
using Pelridor.Client.ClientApplication.Remote;
using Pelridor.Client.Common;
using Pelridor.Client.Common.Entities;
using Pelridor.Client.GlobalSettings;
using Pelridor.Client.Net.Repository;
using Pelridor.Common;
using Pelridor.Common.Runtime;
using Pelridor.Common.Win32;
using Pelridor.Properties;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace Pelridor.Client.ClientApplication.Forms
{
    /// <summary>
    /// The form keeps one UserSettings object as the thing it edits and sends back, and a few flags
    /// that its event handlers share.
    /// </summary>
    public class SettingsWizzard : Form
    {
        /// <summary>
        /// Shared logger: every handler that catches an exception logs it here with its message,
        /// and most then carry on without telling the user.
        /// </summary>
        private static NLog.Logger nlogger;

        /// <summary>
        /// Runs once, before the first instance, and gets a logger named after this class.
        /// </summary>
        static SettingsWizzard()
        {
            nlogger = NLog.LogManager.GetCurrentClassLogger();
        }

        /// <summary>
        /// Set by GetUserSettings in LoadAppSettings and edited by SaveAppSettings, so it must be
        /// loaded before OK is pressed; each later LoadAppSettings call replaces it with a fresh
        /// object.
        /// </summary>
        private UserSettings userSettings;

        /// <summary>
        /// Culture codes in the same order as the comboBoxCulture items, so a combo index picks its
        /// code; there are seven slots, but only those the constructor fills are set and the rest
        /// stay null.
        /// </summary>
        private String[] culture;

        /// <summary>
        /// RemoteManagement as loaded; SaveAppSettings calls SetRemoteManagement only when the
        /// checkbox differs from it.
        /// </summary>
        private bool lastRemoteManagement;

        /// <summary>
        /// Set to true by any change event of the limit checkboxes, numbers or units, including
        /// events raised while LoadAppSettings fills them; once true it is never reset, and
        /// okButton_Click then calls UpdateTransferLimit.
        /// </summary>
        private bool transferLimitchange;

        /// <summary>
        /// Stays true until the first LoadAppSettings has chosen the language entry, so
        /// comboBoxCulture_SelectedIndexChanged ignores that choice; after that it stays false.
        /// </summary>
        private bool initialize = true;

        private IContainer components;

        private TabPage advancedTab;

        /// <summary>
        /// Opens the temp folder chooser through selectFolder.
        /// </summary>
        private Button button1;

        /// <summary>
        /// Read-only, so the temp folder can change only through the chooser.
        /// </summary>
        private TextBox tempFolder;

        private Label label4;

        private GroupBox groupBox6;

        private Button changeEncKey;

        private Button changePassword;

        private TabPage networkTab;

        private GroupBox groupBox1;

        private CheckBox downloadLimit;

        private CheckBox uploadLimit;

        private TabPage generalTab;

        private GroupBox groupBox3;

        private CheckBox autoRun;

        private GroupBox groupBox2;

        private Label label1;

        private NumericUpDown inactiveBackupDays;

        private CheckBox inactiveBackupWarning;

        private CheckBox freeSpaceWarning;

        private TabControl tabControl1;

        private Label label5;

        /// <summary>
        /// Version count from 1 to 9999, 30 by default; the code reads and parses its Text rather
        /// than its Value.
        /// </summary>
        private NumericUpDown versionsLimit;

        private Button changeUser;

        private GroupBox groupBox5;

        private NumericUpDown proxyPort;

        private TextBox proxyUserPassword;

        private Label label8;

        private TextBox proxyUserName;

        private Label label9;

        private CheckBox proxyAuthorization;

        private Label label7;

        private TextBox proxyHost;

        private Label label6;

        /// <summary>
        /// Drop-down of three entries whose index is cast to and from the ProxyUsing enum; index 0
        /// hides the host and port fields.
        /// </summary>
        private ComboBox proxyUsing;

        private Panel panel2;

        private Button changeProxy;

        private CheckBox autoLogin;

        private FolderBrowserDialog folderBrowserDialog1;

        /// <summary>
        /// Shows the synchronised folder path; SaveAppSettings stores its text as
        /// BriefcaseDirectory.
        /// </summary>
        private Label labelBrifcaseFolder;

        private GroupBox groupBoxBriefcase;

        /// <summary>
        /// Carries DialogResult Cancel, so it closes the modal dialog without saving.
        /// </summary>
        private FlatButton flatButtonCancel;

        /// <summary>
        /// OK button, wired to okButton_Click.
        /// </summary>
        private FlatButton flatButton1;

        private Panel panel11;

        private Panel panel1;

        private PictureBox pictureBoxLogo;

        private Label labelDirectoryBrefcase;

        private FlatButton buttonBrefcase;

        private Panel panel3;

        private Panel panel4;

        private FlatButton flatButtonTab1;

        private FlatButton flatButtonTab2;

        private FlatButton flatButtonTab3;

        private Panel panel5;

        private Panel panel6;

        private Panel panel7;

        private Panel panel8;

        private FlatButton flatButtonChangeBriefcaseDirectory;

        private Panel panelLeftJebBial;

        private ComboBox comboBoxCulture;

        private GroupBox groupBox4;

        private GroupBox groupBox8;

        private GroupBox groupBox7;

        private Button buttonImportDB;

        /// <summary>
        /// Imports a backup set from a file through flatButtonImport_Click.
        /// </summary>
        private Button button3;

        private Button buttonEksportDB;

        private Button buttonEksport;

        private FlatButton flatButtonDisableBrefcase;

        private GroupBox groupBox9;

        private Label label10;

        private Label label3;

        /// <summary>
        /// Core slider running from 1 to the processor count; LoadAppSettings can raise its
        /// maximum.
        /// </summary>
        private TrackBar trackBarCore;

        private CheckBox checkBoxRemoteManagement;

        private CheckBox checkBoxThreadPriority;

        private GroupBox groupBox10;

        private Button buttonSendRaport;

        private CheckBox cbLimitDiskUsage;

        private GroupBox groupBox11;

        /// <summary>
        /// Download limit from 1 to 1024, multiplied by the factor of the selected unit when saved.
        /// </summary>
        private NumericUpDown nDownload;

        private NumericUpDown nUpload;

        /// <summary>
        /// Two-entry unit list: index 0 means a factor of 1 and index 1 a factor of 1024 in
        /// loadDownloadLimit and saveDownloadLimit.
        /// </summary>
        private ComboBox cbDownloadUnit;

        private ComboBox cbUploadUnit;

        /// <summary>
        /// Builds the controls, then adapts them to the brand, the runtime's processor count and
        /// the user's permissions; service data is read later, in OnLoad.
        /// </summary>
        public SettingsWizzard()
        {
            this.InitializeComponent();

            // Allows one slider step per logical processor; LoadAppSettings raises the maximum if
            // the stored value is higher.
            trackBarCore.Maximum = Environment.ProcessorCount;
            // Applies the brand style to the OK, Cancel, folder and tab buttons; SetupButtons in
            // OnLoad restyles the tab buttons again.
            Utils.BrendButton(this.flatButton1);
            Utils.BrendButton(this.flatButtonCancel);
            Utils.BrendButton(this.buttonBrefcase);
            Utils.BrendButton(this.flatButtonChangeBriefcaseDirectory);
            Utils.BrendButton(this.flatButtonDisableBrefcase);
            Utils.BrendButton(this.flatButtonTab1);
            Utils.BrendButton(this.flatButtonTab2);
            Utils.BrendButton(this.flatButtonTab3);

            // With no repository hosts, the database export and import buttons are hidden, so
            // their handlers can run only when hosts are configured.
            if (string.IsNullOrEmpty(Pelridor.Client.GlobalSettings.BrandServers.RepositoryHosts))
            {
                this.buttonEksportDB.Visible = false;
                this.buttonImportDB.Visible = false;
            }

            // The "Local" configuration hides the password button and the free-space warning,
            // though the warning's state is still loaded and saved.
            if (Pelridor.Client.GlobalSettings.BrandParameters.ConfigurationName == "Local")
            {
                this.changePassword.Visible = false;
                this.freeSpaceWarning.Visible = false;
            }
            // wybor języka
            this.culture = new String[7];

            // Both start unchecked; LoadAppSettings replaces them with the stored value.
            this.checkBoxRemoteManagement.Checked = false;
            this.lastRemoteManagement = false;

            // The language list depends on the brand: one product name gets English only, the
            // "Local" configuration four languages and every other configuration five. Items and
            // culture entries are added in the same order, so combo index i always maps to
            // culture[i].
            if (Pelridor.Client.GlobalSettings.BrandParameters.ProductName == "Talrinix Online Backup")
            {
                this.comboBoxCulture.Items.Add(AppResources.CULTURE_EN_NAME);
                this.culture[0] = AppResources.CULTURE_EN;
            }
            else
            {
                if (Pelridor.Client.GlobalSettings.BrandParameters.ConfigurationName == "Local")
                {
                    this.comboBoxCulture.Items.Add(AppResources.CULTURE_EN_NAME);
                    this.culture[0] = AppResources.CULTURE_EN;

                    this.comboBoxCulture.Items.Add(AppResources.CULTURE_PL_NAME);
                    this.culture[1] = AppResources.CULTURE_PL;

                    this.comboBoxCulture.Items.Add(AppResources.CULTURE_IT_NAME);
                    this.culture[2] = AppResources.CULTURE_IT;

                    this.comboBoxCulture.Items.Add(AppResources.CULTURE_CS_CZ_NAME);
                    this.culture[3] = AppResources.CULTURE_CS_CZ;
                }
                else
                {
                    this.comboBoxCulture.Items.Add(AppResources.CULTURE_EN_NAME);
                    this.culture[0] = AppResources.CULTURE_EN;

                    this.comboBoxCulture.Items.Add(AppResources.CULTURE_PL_NAME);
                    this.culture[1] = AppResources.CULTURE_PL;

                    this.comboBoxCulture.Items.Add(AppResources.CULTURE_SK_SK_NAME);
                    this.culture[2] = AppResources.CULTURE_SK_SK;

                    this.comboBoxCulture.Items.Add(AppResources.CULTURE_CS_CZ_NAME);
                    this.culture[3] = AppResources.CULTURE_CS_CZ;

                    this.comboBoxCulture.Items.Add(AppResources.CULTURE_IT_NAME);
                    this.culture[4] = AppResources.CULTURE_IT;
                }
            }

            // One configuration hides the remote-management checkbox, but its value is still
            // loaded and saved.
            if (Pelridor.Client.GlobalSettings.BrandParameters.ConfigurationName == "IxvoNorSK")
            {
                this.checkBoxRemoteManagement.Visible = false;                
            }

            // Two further configurations hide the password button.
            if (Pelridor.Client.GlobalSettings.BrandParameters.ConfigurationName == "TalvoZo SK" ||
                Pelridor.Client.GlobalSettings.BrandParameters.ConfigurationName == "TalvoZo SK2")
            {
                this.changePassword.Visible = false;
            }

            // The folder texts are format strings filled with the brand's genitive name for the
            // synchronised folder.
            this.buttonBrefcase.Text = String.Format(AppResources.BRIEFCASE_Config, GlobalResources.BriefcaseNameGenitiveCase);
            flatButtonChangeBriefcaseDirectory.Text = String.Format(AppResources.BRIEFCASE_ChangeFolder, GlobalResources.BriefcaseNameGenitiveCase);
            labelDirectoryBrefcase.Text = String.Format(AppResources.BRIEFCASE_FOLDER, GlobalResources.BriefcaseNameGenitiveCase);
            groupBoxBriefcase.Text = GlobalResources.MainBriefcaseName;

            pictureBoxLogo.Image = Pelridor.Client.GlobalSettings.BrandImages.LoginLogo;
            this.Text = String.Format(AppResources.SettingsWizzardFormTitleFormat, Pelridor.Client.GlobalSettings.BrandParameters.ProductName);
            this.Icon = Pelridor.Client.GlobalSettings.BrandIcons.Main;
            // The key button and the transfer, core and performance groups follow the user's
            // permissions; changeEncKey_Click also checks the key permission itself.
            changeEncKey.Enabled = Controller.UserPermissions.EncKeyManagement;
            groupBox1.Enabled = groupBox9.Enabled = groupBox11.Enabled = Controller.UserPermissions.PerformanceManagement;
        }

        /// <summary>
        /// Loads the settings before the base OnLoad raises Load. If any service call throws, the
        /// error is logged, a disconnect warning is shown and the form closes, and the base OnLoad
        /// is skipped.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                LoadAppSettings();
                // Selects tab 1 and then tab 0, so the tab control switches pages once and ends on
                // the first; SetupButtons(0) then marks the first tab button active to match.
                tabControl1.SelectedIndex = 1;
                tabControl1.SelectedIndex = 0;
                SetupButtons(0);

                base.OnLoad(e);
            }
            catch (Exception ex)
            {
                SettingsWizzard.nlogger.ErrorException(ex.Message, ex);
                MessageBox.Show(AppResources.DISCONECTAPP, AppResources.WARNING_INFO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Close();
            }
        }

        /// <summary>
        /// Rejects an empty versions box, because SaveAppSettings parses its text with Int32.Parse,
        /// which throws on an empty string; setting DialogResult to OK closes the modal dialog.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            if (versionsLimit.Text == "")
            {
                MessageBox.Show(AppResources.WARNING_INFO_WERSION_COUNT, AppResources.WARNING_INFO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            SaveAppSettings();

            // The limits are applied only if a limit control raised a change event, and only after
            // SaveAppSettings has stored them.
            if (transferLimitchange)
            {
                RemoteServices.Instance.Account.UpdateTransferLimit();
            }

            SettingsWizzard.nlogger.Info("Configuration change.");

            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// A null limit clears the checkbox and leaves the number and unit as they are. A limit of
        /// 1024 or more uses unit index 1 and the quotient, so 5120 shows as 5; a smaller one uses
        /// index 0 unchanged, so 500 shows as 500. The number box accepts 1 to 1024.
        /// </summary>
        private void loadUploadLimit()
        {
            if (userSettings.UploadLimit.HasValue)
            {
                uploadLimit.Checked = true;
                if (userSettings.UploadLimit.Value >= 1024)
                {
                    cbUploadUnit.SelectedIndex = 1;
                    nUpload.Value = userSettings.UploadLimit.Value / 1024;
                }
                else
                {
                    cbUploadUnit.SelectedIndex = 0;
                    nUpload.Value = userSettings.UploadLimit.Value;
                }
            }
            else
                uploadLimit.Checked = false;
        }

        /// <summary>
        /// Same rule as loadUploadLimit, applied to the download limit and its controls.
        /// </summary>
        private void loadDownloadLimit()
        {
            if (userSettings.DownloadLimit.HasValue)
            {
                downloadLimit.Checked = true;
                if (userSettings.DownloadLimit.Value >= 1024)
                {
                    cbDownloadUnit.SelectedIndex = 1;
                    nDownload.Value = userSettings.DownloadLimit.Value / 1024;
                }
                else
                {
                    cbDownloadUnit.SelectedIndex = 0;
                    nDownload.Value = userSettings.DownloadLimit.Value;
                }
            }
            else
                downloadLimit.Checked = false;
        }

        /// <summary>
        /// Fills every control from fresh service data. It is called from OnLoad and again after
        /// the folder is changed or disabled, and each call replaces userSettings. Exceptions from
        /// the services are not caught here.
        /// </summary>
        private void LoadAppSettings()
        {

            // client settings
            GlobalSettings.GlobalSettings globalSettings = new GlobalSettings.GlobalSettings();

            // user settings
            userSettings = RemoteServices.Instance.Account.GetUserSettings();

            // Expects the service to supply RemoteManagement, since reading Value on an empty
            // nullable throws.
            this.checkBoxRemoteManagement.Checked = userSettings.RemoteManagement.Value;
            this.lastRemoteManagement = userSettings.RemoteManagement.Value;

            this.freeSpaceWarning.Checked = userSettings.LowFreeSpaceWarning;

            // A null day count means the warning is off; the day box then shows 1 and is disabled.
            this.inactiveBackupWarning.Checked = userSettings.BackupSetNotWorkingMoreThan.HasValue;
            inactiveBackupDays.Enabled = inactiveBackupWarning.Checked;
            inactiveBackupDays.Value = inactiveBackupWarning.Checked ? userSettings.BackupSetNotWorkingMoreThan.Value : 1;

            // Auto-start is read from the local GlobalSettings only on Windows; elsewhere the box
            // is hidden and unchecked, so SaveAppSettings stores false.
            if (RuntimeInfo.IsWindows)
            {
                this.autoRun.Checked = globalSettings.AutoRun; // overwrite from registry
            }
            else
            {
                this.autoRun.Checked = false;
                this.autoRun.Visible = false;
            }
            autoLogin.Checked = RemoteServices.Instance.Others.GetAutoLogin();

            // Values are set first and enabled state second, because the update methods read the
            // checkboxes just set.
            loadUploadLimit();
            loadDownloadLimit();
            updateUploadControls();
            updateDownloadControls();

            // Setting the index shows or hides the proxy fields through
            // proxyUsing_SelectedIndexChanged; with mode 0 the host is blanked and the port shows
            // 1080.
            this.proxyUsing.SelectedIndex = (int)userSettings.ProxyUsing;
            this.proxyHost.Text = this.proxyUsing.SelectedIndex > 0 ? userSettings.ProxyHost : "";
            this.proxyPort.Value = this.proxyUsing.SelectedIndex > 0 ? userSettings.ProxyPort.Value : 1080;
            // Authorisation counts as on whenever a proxy user name is stored, even an empty one.
            this.proxyAuthorization.Checked = userSettings.ProxyUserName != null;
            this.proxyUserName.Text = this.proxyAuthorization.Checked ? userSettings.ProxyUserName : "";
            this.proxyUserPassword.Text = this.proxyAuthorization.Checked ? userSettings.ProxyUserPassword : "";

            // A null temp folder shows the service's default instead, and that default is what
            // SaveAppSettings later stores.
            this.tempFolder.Text = userSettings.TempFolder;
            if (userSettings.TempFolder == null)
            {
                tempFolder.Text = RemoteServices.Instance.Others.GetDefaultTempDir();
            }

            versionsLimit.Text = RemoteServices.Instance.Others.GetVersionsLimit().ToString();

            if (RemoteServices.Instance.Account.GetUserSettings() == null)
            {
                buttonBrefcase.Visible = true;
                flatButtonChangeBriefcaseDirectory.Visible = false;
                labelBrifcaseFolder.Text = "";
            }
            // The folder path and the change and disable buttons show only when the service
            // reports a non-empty directory with BriefcaseOn set. Otherwise the configure button
            // takes their place and the label is cleared.
            if (!String.IsNullOrEmpty(RemoteServices.Instance.Account.GetUserSettings().BriefcaseDirectory) && RemoteServices.Instance.Account.GetUserSettings().BriefcaseOn)
            {
                buttonBrefcase.Visible = false;
                labelBrifcaseFolder.Text = RemoteServices.Instance.Account.GetUserSettings().BriefcaseDirectory;
                flatButtonChangeBriefcaseDirectory.Visible = true;
                flatButtonDisableBrefcase.Visible = true;
            }
            else
            {
                buttonBrefcase.Visible = true;
                flatButtonChangeBriefcaseDirectory.Visible = false;
                labelBrifcaseFolder.Text = "";
                flatButtonDisableBrefcase.Visible = false;
            }

            // Off Windows the folder actions are hidden, and the heading shows an
            // unsupported-system message instead.
            if (!RuntimeInfo.IsWindows)
            {
                buttonBrefcase.Visible = false;
                flatButtonChangeBriefcaseDirectory.Visible = false;
                labelBrifcaseFolder.Visible = false;
                labelDirectoryBrefcase.Text = String.Format(AppResources.ERROR_OS_NOT_SUPPORTS, GlobalResources.BriefcaseNameGenitiveCase);
            }

            // Brings the proxy fields in line with the loaded mode and authorisation checkbox.
            SetupProxySubView();

            // The saved culture name selects the matching combo entry, and the default culture is
            // used when the saved name is empty or null; a specific name (en-US) also matches the
            // entry of its parent (en). With no match the selection is left as it was.
            var brandName = Properties.Settings.Load().CultureName;

            if (brandName == "" || brandName == null)
            {
                brandName = DefaultCultureName.GetCultureName();
            }

            for (int i = 0; i < this.culture.Length; i++)
            {
                if (brandName == this.culture[i] || new System.Globalization.CultureInfo(brandName).Parent.Name == this.culture[i])
                {
                    this.comboBoxCulture.SelectedIndex = i;
                }
            }
            // Cleared only after the culture is selected, so that first selection does not run the
            // language change handler.
            this.initialize = false;

            // Raises the maximum before setting Value, because a TrackBar rejects values above
            // Maximum; a stored 8 on a 4-processor machine makes the range 1 to 8.
            if (userSettings.CoreUsing > this.trackBarCore.Maximum)
                this.trackBarCore.Maximum = userSettings.CoreUsing;
            this.trackBarCore.Value = userSettings.CoreUsing;
            // Any stored value other than 2 checks the box; nothing here unchecks it, and
            // SaveAppSettings maps checked to 1 and unchecked to 2.
            if (userSettings.ThreadPriority != 2)
            {
                this.checkBoxThreadPriority.Checked = true;
            }
            this.cbLimitDiskUsage.Checked = userSettings.ShouldLimitDiskUsage;

        }

        /// <summary>
        /// Hides all proxy fields, then shows host and port for any index above 0, and the
        /// authorisation checkbox with the user and password boxes only for index 1. User and
        /// password are enabled only while authorisation is checked. Called on load and whenever
        /// the mode or authorisation changes.
        /// </summary>
        private void SetupProxySubView()
        {
            this.proxyUserName.Enabled = this.proxyUserPassword.Enabled = this.proxyAuthorization.Checked;
            this.proxyHost.Visible = false;
            this.proxyPort.Visible = false;
            this.proxyAuthorization.Visible = false;
            this.proxyUserName.Visible = false;
            this.proxyUserPassword.Visible = false;
            this.label6.Visible = false;
            this.label7.Visible = false;
            this.label8.Visible = false;
            this.label9.Visible = false;
            if (this.proxyUsing.SelectedIndex > 0)
            {
                this.proxyHost.Visible = true;
                this.proxyPort.Visible = true;
                this.label6.Visible = true;
                this.label7.Visible = true;
            }
            if (this.proxyUsing.SelectedIndex == 1)
            {
                this.proxyAuthorization.Visible = true;
                this.proxyUserName.Visible = true;
                this.proxyUserPassword.Visible = true;
                this.label8.Visible = true;
                this.label9.Visible = true;
            }
        }

        /// <summary>
        /// An unchecked box stores null. Otherwise the number is multiplied by 1024 raised to the
        /// unit index, so 5 gives 5 with index 0 and 5120 with index 1; cbUploadUnit_EnabledChanged
        /// gives an enabled unit list an index.
        /// </summary>
        private void saveUploadLimit()
        {
            if (uploadLimit.Checked)
            {
                int unit = Convert.ToInt32(Math.Pow(1024, cbUploadUnit.SelectedIndex));
                userSettings.UploadLimit = Convert.ToInt32(nUpload.Value) * unit;
            }
            else
                userSettings.UploadLimit = null;
        }

        /// <summary>
        /// Same rule for the download limit.
        /// </summary>
        private void saveDownloadLimit()
        {
            if (downloadLimit.Checked)
            {
                int unit = Convert.ToInt32(Math.Pow(1024, cbDownloadUnit.SelectedIndex));
                userSettings.DownloadLimit = Convert.ToInt32(nDownload.Value) * unit;
            }
            else
                userSettings.DownloadLimit = null;
        }

        /// <summary>
        /// Copies the controls into userSettings and the local GlobalSettings, then writes them:
        /// local settings first, then the user settings, temp folder, version count and auto-login,
        /// each through its own service call. Failures in these calls are not caught here; only the
        /// remote-management switch is wrapped, and its failure is merely logged.
        /// </summary>
        private void SaveAppSettings()
        {
            // client settings
            GlobalSettings.GlobalSettings globalSettings = new GlobalSettings.GlobalSettings();

            // user settings
            userSettings.LowFreeSpaceWarning = this.freeSpaceWarning.Checked;
            // A checked box stores the day count; an unchecked one stores null, which
            // LoadAppSettings reads as off.
            userSettings.BackupSetNotWorkingMoreThan = inactiveBackupWarning.Checked ? (int?)inactiveBackupDays.Value : null;
            globalSettings.AutoRun = this.autoRun.Checked; // overwrite from registry
            this.saveUploadLimit();
            this.saveDownloadLimit();
            userSettings.ProxyUsing = (ProxyUsing)this.proxyUsing.SelectedIndex;
            // Host and port are stored only for a proxy mode above 0, and user and password only
            // while authorisation is checked; otherwise they are stored as null.
            userSettings.ProxyHost = this.proxyUsing.SelectedIndex > 0 ? this.proxyHost.Text : null;
            userSettings.ProxyPort = this.proxyUsing.SelectedIndex > 0 ? (int)this.proxyPort.Value : (int?)null;
            userSettings.ProxyUserName = this.proxyAuthorization.Checked ? this.proxyUserName.Text : null;
            userSettings.ProxyUserPassword = this.proxyAuthorization.Checked ? this.proxyUserPassword.Text : null;
            userSettings.TempFolder = tempFolder.Text;
            userSettings.RemoteManagement = checkBoxRemoteManagement.Checked;
            // Stores the path the label shows, which LoadAppSettings clears when the folder is
            // off.
            userSettings.BriefcaseDirectory = labelBrifcaseFolder.Text;

            // The synchronisation flag comes from a new GetUserSettings call rather than from the
            // copy loaded when the dialog opened, so a change made by the folder buttons since
            // then is kept; with no settings from the service it is false.
            if (RemoteServices.Instance.Account.GetUserSettings() == null)
            {
                userSettings.IsSynchronizationEnabled = false;
            }
            else
            {
                userSettings.IsSynchronizationEnabled = RemoteServices.Instance.Account.GetUserSettings().IsSynchronizationEnabled;
            }
            userSettings.CoreUsing = this.trackBarCore.Value;
            if (checkBoxThreadPriority.Checked)
            {
                userSettings.ThreadPriority = 1;
            }
            else
            {
                userSettings.ThreadPriority = 2;
            }
            userSettings.ShouldLimitDiskUsage = this.cbLimitDiskUsage.Checked;
            globalSettings.Save();
            RemoteServices.Instance.Account.UpdateUserSettings(userSettings);
            RemoteServices.Instance.Others.UpdateTempDir(tempFolder.Text);
            RemoteServices.Instance.Others.SetVersionsLimit(Int32.Parse(versionsLimit.Text));
            RemoteServices.Instance.Others.SetAutoLogin(this.autoLogin.Checked);

            try
            {
                // The switch is sent only when it changed; if sending fails, the error is logged
                // and the other settings stay saved.
                if (checkBoxRemoteManagement.Checked != lastRemoteManagement)
                {
                    RemoteServices.Instance.Others.SetRemoteManagement(checkBoxRemoteManagement.Checked);
                }
            }
            catch (Exception ex)
            {
                SettingsWizzard.nlogger.ErrorException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Ordinary users get the ChangePassword dialog and a success or failure message. A super
        /// user instead gets BrandUrls.PasswordModification opened through Process.Start. Any
        /// exception is only logged.
        /// </summary>
        private void changePassword_Click(object sender, EventArgs e)
        {
            try
            {
                if (!RemoteServices.Instance.Account.IsSuperUser())
                {
                    ChangePassword form = new ChangePassword();

                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        if (!RemoteServices.Instance.Account.ChangePassword(form.Password))
                        {
                            MessageBox.Show(AppResources.PASSWORD_CHANGE_ERR, AppResources.ERROR_INFO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            MessageBox.Show(AppResources.PASSWORD_CHANGE_OK, AppResources.WARNING_INFO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
                else
                {
                    Process.Start(Pelridor.Client.GlobalSettings.BrandUrls.PasswordModification);
                }
            }
            catch (Exception ex)
            {
                SettingsWizzard.nlogger.ErrorException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Checks EncKeyManagement itself, besides the constructor disabling the button. After the
        /// key dialog and a confirmation, it asks the service to clean up the repository, logs any
        /// failure, and restarts either way. Cancelling either prompt changes nothing.
        /// </summary>
        private void changeEncKey_Click(object sender, EventArgs e)
        {
            if (!Controller.UserPermissions.EncKeyManagement)
            {
                MessageBox.Show(AppResources.NO_PERMISSIONS, AppResources.ACCESS_DENIED, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            ChangeEncryptionKey form = new ChangeEncryptionKey();

            if (form.ShowDialog() == DialogResult.OK)
            {
                if (MessageBox.Show(AppResources.ENCKEYCHG_CONFIRM, AppResources.WARNING_INFO, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    try
                    {
                        RemoteServices.Instance.Account.CleanupRepository();
                    }
                    catch (Exception ex)
                    {
                        SettingsWizzard.nlogger.ErrorException(ex.Message, ex);
                    }

                    // Restart shuts down and starts a new instance, and ExitThread then ends this
                    // thread's message loop; under Mono that is only this dialog's loop, so the
                    // process exits instead.
                    Application.Restart();
                    if (RuntimeInfo.IsMonoRuntime)
                        Environment.Exit(0);
                    Application.ExitThread();
                }
            }
        }

        /// <summary>
        /// The day box is editable only while the warning is checked.
        /// </summary>
        private void inactiveBackupWarning_CheckedChanged(object sender, EventArgs e)
        {
            inactiveBackupDays.Enabled = inactiveBackupWarning.Checked;
        }

        /// <summary>
        /// The number and unit boxes follow the upload checkbox; enabling the unit list fires
        /// cbUploadUnit_EnabledChanged, which selects index 0 if nothing is selected.
        /// </summary>
        private void updateUploadControls()
        {
            nUpload.Enabled = uploadLimit.Checked;
            cbUploadUnit.Enabled = uploadLimit.Checked;
        }

        private void updateDownloadControls()
        {
            nDownload.Enabled = downloadLimit.Checked;
            cbDownloadUnit.Enabled = downloadLimit.Checked;
        }

        /// <summary>
        /// Updates the dependent controls and flags the transfer limit for OK.
        /// </summary>
        private void uploadLimit_CheckedChanged(object sender, EventArgs e)
        {
            updateUploadControls();
            UpdateTransferLimit();
        }

        private void downloadLimit_CheckedChanged(object sender, EventArgs e)
        {
            updateDownloadControls();
            UpdateTransferLimit();
        }

        /// <summary>
        /// After confirmation it calls ReLogin and restarts the application; nothing edited in this
        /// dialog is saved first.
        /// </summary>
        private void changeUser_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(AppResources.RELOGINCONFIRM, AppResources.WARNING_INFO, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                RemoteServices.Instance.Account.ReLogin();
                Application.Restart();
                if (RuntimeInfo.IsMonoRuntime)
                    Environment.Exit(0);
                Application.ExitThread();
            }
        }

        /// <summary>
        /// Puts the chosen path in the read-only box, accepting either an OK or a Yes result; the
        /// service receives it only when OK is pressed.
        /// </summary>
        private void selectFolder(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            DialogResult result = fbd.ShowDialog();

            if (result == DialogResult.Yes || result == DialogResult.OK)
            {
                this.tempFolder.Text = fbd.SelectedPath;
            }
        }

        /// <summary>
        /// Both proxy handlers re-run SetupProxySubView, so visibility and enabling follow the new
        /// choice.
        /// </summary>
        private void proxyUsing_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetupProxySubView();
        }

        private void proxyAuthorization_CheckedChanged(object sender, EventArgs e)
        {
            SetupProxySubView();
        }

        /// <summary>
        /// Each tab handler marks its button active and selects tab 0, 1 or 2; flatButtonTab1, 2
        /// and 3 are wired to button2, button3 and button4 in that order.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            SetupButtons(0);
            tabControl1.SelectedIndex = 0;
        }

        private void button3_Click(object sender, EventArgs e)
        {
            SetupButtons(1);
            tabControl1.SelectedIndex = 1;
        }

        private void button4_Click(object sender, EventArgs e)
        {
            SetupButtons(2);
            tabControl1.SelectedIndex = 2;
        }

        /// <summary>
        /// Restores the brand style through BrendButton, then forces white text and a border width
        /// of 1.
        /// </summary>
        private void SetActive(FlatButton button)
        {
            Utils.BrendButton(button);
            button.ForeColor = Color.White;
            button.FlatAppearance.BorderSize = 1;
        }

        /// <summary>
        /// Gives an inactive tab button its grey look: the image is removed, and the press and
        /// hover colours equal the background, so the button shows no feedback.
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
        /// Greys all three tab buttons, then styles the one for tab 0, 1 or 2; any other value
        /// leaves all three inactive.
        /// </summary>
        private void SetupButtons(int tab)
        {
            SetUnActive(flatButtonTab1);
            SetUnActive(flatButtonTab2);
            SetUnActive(flatButtonTab3);

            switch (tab)
            {
                case 0:
                    SetActive(flatButtonTab1);
                    break;
                case 1:
                    SetActive(flatButtonTab2);
                    break;
                case 2:
                    SetActive(flatButtonTab3);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Opens the Proxy dialog on the service's proxy settings. On OK the dialog saves its
        /// values, the same proxySettings object is sent back, ReLogin is called and the
        /// application restarts; the other settings in this dialog are not saved.
        /// </summary>
        private void changeProxy_Click(object sender, EventArgs e)
        {
            ProxySettings proxySettings = RemoteServices.Instance.Others.GetProxySettings();
            Proxy proxy = new Proxy(proxySettings);

            if (proxy.ShowDialog() == DialogResult.OK)
            {
                proxy.SaveProxySettings();

                RemoteServices.Instance.Others.SetProxySettings(proxySettings);
                RemoteServices.Instance.Account.ReLogin();
                Application.Restart();
                if (RuntimeInfo.IsMonoRuntime)
                    Environment.Exit(0);
                Application.ExitThread();
            }
        }

        private void buttonBrefcase_Click(object sender, EventArgs e)
        {
            if (this.folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                if (RemoteServices.Instance.Others.EnableBriefcase(folderBrowserDialog1.SelectedPath))
                {
                    Utils.urlShortcutDeleteFromLinks(Pelridor.Client.GlobalSettings.BrandParameters.ProductName);

                    Utils.urlShortcutToLinks(Pelridor.Client.GlobalSettings.BrandParameters.ProductName,
                        folderBrowserDialog1.SelectedPath, Path.Combine(CommonUtils.UserProfilePath, GlobalSettings.GlobalSettings.briefcaseIconFileName));

                    if (RemoteServices.Instance.Account.GetUserSettings() == null)
                    {
                        labelBrifcaseFolder.Text = "";
                    }
                    else
                    {
                        labelBrifcaseFolder.Text = RemoteServices.Instance.Account.GetUserSettings().BriefcaseDirectory;
                    }
                    RemoteServices.Instance.Others.EnableSynchronization();
                    labelBrifcaseFolder.Visible = true;
                    buttonBrefcase.Visible = false;
                }
                else
                    MessageBox.Show(String.Format(AppResources.BrifcaseCreateError, GlobalResources.BriefcaseNameGenitiveCase), AppResources.WARNING_INFO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Sets up the synchronised folder through the first-run wizard in folder mode, using the
        /// Mono variant under the Mono runtime; errors are only logged. Because the button's
        /// DialogResult is Cancel, a modal settings dialog closes without saving once this handler
        /// returns.
        /// </summary>
        private void buttonBrefcase_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (RuntimeInfo.IsMonoRuntime)
                {
                    FirstRunWizzardMono f2 = new FirstRunWizzardMono();
                    f2.BrieftCaseConfig();
                    f2.ShowDialog();
                }
                else
                {
                    FirstRunWizzardMono f = new FirstRunWizzardMono();
                    f.BrieftCaseConfig();
                    f.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                SettingsWizzard.nlogger.ErrorException(ex.Message, ex);
            }

        }

        /// <summary>
        /// Asks for a new folder. If the cached backup job is a folder job that is not Idle, Error
        /// or Aborted, it is marked Aborted, the form repaints, and the stop request runs on a new
        /// thread so this thread does not wait. On failure of the directory change a warning is
        /// shown and nothing else changes. On success the settings are reloaded and the product
        /// shortcut is deleted and recreated for the new folder, with the folder icon from the user
        /// profile.
        /// </summary>
        private void flatButtonChangeBriefcaseDirectory_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            if (fbd.ShowDialog() == DialogResult.OK)
            {
                BackupJob bj = Cache.Instance.BackupJob;
                if (bj != null)
                {
                    if (bj.IsBriefcase && (bj.State != BackupState.NotRunning && bj.State != BackupState.Error && bj.State != BackupState.Aborted))
                    {
                        bj.State = BackupState.Aborted;
                        this.Invalidate();

                        Thread thd = new Thread(new ThreadStart(this.BackupStop));
                        thd.Start();
                    }
                }

                if (!RemoteServices.Instance.Others.ChangeBriefcaseDirectory(fbd.SelectedPath))
                {
                    MessageBox.Show(String.Format(AppResources.BrifcaseCreateError, GlobalResources.BriefcaseNameGenitiveCase), AppResources.WARNING_INFO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                LoadAppSettings();

                Utils.urlShortcutDeleteFromLinks(Pelridor.Client.GlobalSettings.BrandParameters.ProductName);
                Utils.urlShortcutToLinks(Pelridor.Client.GlobalSettings.BrandParameters.ProductName, fbd.SelectedPath, Path.Combine(CommonUtils.UserProfilePath, GlobalSettings.GlobalSettings.briefcaseIconFileName));
            }
        }

        /// <summary>
        /// Entry point of the thread started above; it only forwards the stop request.
        /// </summary>
        private void BackupStop()
        {
            RemoteServices.Instance.BackupSets.BackupStop();
        }

        /// <summary>
        /// Once loading is over, choosing a language shows a warning, saves the code found at the
        /// same index of culture into the local settings and passes it to the service. An index
        /// below 0, meaning no selection, is ignored.
        /// </summary>
        private void comboBoxCulture_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (initialize == false)
            {
                int selectedIndex = this.comboBoxCulture.SelectedIndex;

                if (selectedIndex >= 0)
                {
                    String tmp = this.culture[selectedIndex];

                    System.Windows.Forms.MessageBox.Show(AppResources.CULTURE_MESSAGE, AppResources.WARNING_INFO, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    Properties.Settings settings = Properties.Settings.Load();
                    settings.CultureName = tmp;
                    settings.Save();
                    RemoteServices.Instance.Others.ChangeCulture(tmp);
                }
            }
        }


        /// <summary>
        /// Called by every limit control's change handler.
        /// </summary>
        private void UpdateTransferLimit()
        {
            transferLimitchange = true;
        }

        /// <summary>
        /// Exports backup sets into the chosen folder. On Windows the user and group ids are -1;
        /// elsewhere they are those of the real Unix user. A success message follows; errors are
        /// only logged.
        /// </summary>
        private void flatButtonEksport_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();

            try
            {
                if (fbd.ShowDialog() == DialogResult.OK)
                {
                    long userId = -1;
                    long groupId = -1;
                    if (!RuntimeInfo.IsWindows)
                    {
                        userId = Mono.Unix.UnixUserInfo.GetRealUser().UserId;
                        groupId = Mono.Unix.UnixUserInfo.GetRealUser().GroupId;
                    }
                    RemoteServices.Instance.BackupSets.ExportBackupSetToFile(fbd.SelectedPath, userId, groupId);
                    MessageBox.Show(AppResources.OKMen, AppResources.INFORMATION, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                SettingsWizzard.nlogger.ErrorException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Imports backup sets from one chosen file, XML by default. On success, if the main form
        /// exists, it is told to refresh its data set and show the backup state; a false result
        /// shows a warning, and exceptions are only logged.
        /// </summary>
        private void flatButtonImport_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.DefaultExt = "xml";
            ofd.Multiselect = false;
            try
            {
                if (ofd.ShowDialog() == DialogResult.OK)
                {                    
                    if (RemoteServices.Instance.BackupSets.ImportBackupSetToFile(ofd.FileName))
                    {
                        if (App.mainForm != null)
                        {
                            ((MainFormInterface)App.mainForm).SetMustDataSetRefresh(true);
                            ((MainFormInterface)App.mainForm).ShowBackupState();
                        }
                        MessageBox.Show(AppResources.OKMen, AppResources.INFORMATION, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show(AppResources.LoadSetingsError, AppResources.WARNING_INFO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (Exception ex)
            {
                SettingsWizzard.nlogger.ErrorException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Wired to buttonEksportDB: exports backup sets to the database through the account
        /// service, and shows the confirmation only if no exception occurs.
        /// </summary>
        private void flatButton2_Click(object sender, EventArgs e)
        {
            try
            {
                RemoteServices.Instance.Account.ExportBackupSetToDB();
                MessageBox.Show(AppResources.OKMen, AppResources.INFORMATION, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                SettingsWizzard.nlogger.ErrorException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Wired to buttonImportDB: imports backup sets from the database, then refreshes the main
        /// form the same way as the file import.
        /// </summary>
        private void flatButton3_Click(object sender, EventArgs e)
        {
            try
            {
                RemoteServices.Instance.Account.ImportBackupSetFromDB();
                if (App.mainForm != null)
                {
                    ((MainFormInterface)App.mainForm).SetMustDataSetRefresh(true);
                    ((MainFormInterface)App.mainForm).ShowBackupState();
                }
                MessageBox.Show(AppResources.OKMen, AppResources.INFORMATION, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                SettingsWizzard.nlogger.ErrorException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Turns the folder off through the service and reloads all settings, which swaps the
        /// buttons back to the configure state.
        /// </summary>
        private void flatButtonDisableBrefcase_Click(object sender, EventArgs e)
        {
            try
            {
                RemoteServices.Instance.Others.DisableBriefcase();
                LoadAppSettings();
                MessageBox.Show(AppResources.OKMen, AppResources.INFORMATION, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                SettingsWizzard.nlogger.ErrorException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Opens the error report form modally.
        /// </summary>
        private void buttonSendRaport_Click(object sender, EventArgs e)
        {
            new ReportErrorForm().ShowDialog();
        }

        /// <summary>
        /// Number and unit changes flag the transfer limits, just as the checkboxes do.
        /// </summary>
        private void nUpload_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateTransferLimit();
        }

        private void cbUploadUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.UpdateTransferLimit();
        }

        private void nDownload_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateTransferLimit();
        }

        private void cbDownloadUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.UpdateTransferLimit();
        }

        /// <summary>
        /// The unit list starts with no selection, so when it becomes enabled index 0 is chosen;
        /// this also flags the limits through SelectedIndexChanged.
        /// </summary>
        private void cbUploadUnit_EnabledChanged(object sender, EventArgs e)
        {
            if (cbUploadUnit.Enabled && cbUploadUnit.SelectedIndex == -1)
                cbUploadUnit.SelectedIndex = 0;
        }

        /// <summary>
        /// Same for the download unit list.
        /// </summary>
        private void cbDownloadUnit_EnabledChanged(object sender, EventArgs e)
        {
            if (cbDownloadUnit.Enabled && cbDownloadUnit.SelectedIndex == -1)
                cbDownloadUnit.SelectedIndex = 0;
        }

        /// <summary>
        /// Releases components when disposing and one exists, then the form's own resources through
        /// the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, places them through ApplyResources from the form's resources, sets
        /// ranges and defaults, and wires handlers: flatButton1 to okButton_Click, button1 to
        /// selectFolder, buttonEksport to flatButtonEksport_Click, button3 to
        /// flatButtonImport_Click, buttonEksportDB to flatButton2_Click, buttonImportDB to
        /// flatButton3_Click and buttonBrefcase to buttonBrefcase_Click_1.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsWizzard));
            this.advancedTab = new System.Windows.Forms.TabPage();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.buttonSendRaport = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.versionsLimit = new System.Windows.Forms.NumericUpDown();
            this.button1 = new System.Windows.Forms.Button();
            this.tempFolder = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.changeProxy = new System.Windows.Forms.Button();
            this.changeUser = new System.Windows.Forms.Button();
            this.changeEncKey = new System.Windows.Forms.Button();
            this.changePassword = new System.Windows.Forms.Button();
            this.networkTab = new System.Windows.Forms.TabPage();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.checkBoxThreadPriority = new System.Windows.Forms.CheckBox();
            this.cbLimitDiskUsage = new System.Windows.Forms.CheckBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.trackBarCore = new System.Windows.Forms.TrackBar();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.proxyUsing = new System.Windows.Forms.ComboBox();
            this.proxyPort = new System.Windows.Forms.NumericUpDown();
            this.proxyUserPassword = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.proxyUserName = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.proxyAuthorization = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.proxyHost = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbDownloadUnit = new System.Windows.Forms.ComboBox();
            this.cbUploadUnit = new System.Windows.Forms.ComboBox();
            this.nDownload = new System.Windows.Forms.NumericUpDown();
            this.nUpload = new System.Windows.Forms.NumericUpDown();
            this.downloadLimit = new System.Windows.Forms.CheckBox();
            this.uploadLimit = new System.Windows.Forms.CheckBox();
            this.generalTab = new System.Windows.Forms.TabPage();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.buttonImportDB = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.buttonEksportDB = new System.Windows.Forms.Button();
            this.buttonEksport = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.checkBoxRemoteManagement = new System.Windows.Forms.CheckBox();
            this.autoLogin = new System.Windows.Forms.CheckBox();
            this.autoRun = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.comboBoxCulture = new System.Windows.Forms.ComboBox();
            this.groupBoxBriefcase = new System.Windows.Forms.GroupBox();
            this.flatButtonDisableBrefcase = new Pelridor.Client.ClientApplication.Controls.FlatButton();
            this.flatButtonChangeBriefcaseDirectory = new Pelridor.Client.ClientApplication.Controls.FlatButton();
            this.buttonBrefcase = new Pelridor.Client.ClientApplication.Controls.FlatButton();
            this.labelDirectoryBrefcase = new System.Windows.Forms.Label();
            this.labelBrifcaseFolder = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.inactiveBackupDays = new System.Windows.Forms.NumericUpDown();
            this.inactiveBackupWarning = new System.Windows.Forms.CheckBox();
            this.freeSpaceWarning = new System.Windows.Forms.CheckBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.panel11 = new System.Windows.Forms.Panel();
            this.flatButton1 = new Pelridor.Client.ClientApplication.Controls.FlatButton();
            this.flatButtonCancel = new Pelridor.Client.ClientApplication.Controls.FlatButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panelLeftJebBial = new System.Windows.Forms.Panel();
            this.flatButtonTab3 = new Pelridor.Client.ClientApplication.Controls.FlatButton();
            this.flatButtonTab2 = new Pelridor.Client.ClientApplication.Controls.FlatButton();
            this.flatButtonTab1 = new Pelridor.Client.ClientApplication.Controls.FlatButton();
            this.advancedTab.SuspendLayout();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.versionsLimit)).BeginInit();
            this.groupBox6.SuspendLayout();
            this.networkTab.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarCore)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.proxyPort)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nDownload)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUpload)).BeginInit();
            this.generalTab.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBoxBriefcase.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inactiveBackupDays)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // advancedTab
            // 
            this.advancedTab.BackColor = System.Drawing.Color.FromArgb(239, 243, 250);
            this.advancedTab.Controls.Add(this.groupBox10);
            this.advancedTab.Controls.Add(this.label5);
            this.advancedTab.Controls.Add(this.versionsLimit);
            this.advancedTab.Controls.Add(this.button1);
            this.advancedTab.Controls.Add(this.tempFolder);
            this.advancedTab.Controls.Add(this.label4);
            this.advancedTab.Controls.Add(this.groupBox6);
            this.advancedTab.ForeColor = System.Drawing.Color.FromArgb(215, 221, 230);
            resources.ApplyResources(this.advancedTab, "advancedTab");
            this.advancedTab.Name = "advancedTab";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.buttonSendRaport);
            resources.ApplyResources(this.groupBox10, "groupBox10");
            this.groupBox10.ForeColor = System.Drawing.Color.Black;
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.TabStop = false;
            // 
            // buttonSendRaport
            // 
            this.buttonSendRaport.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.buttonSendRaport, "buttonSendRaport");
            this.buttonSendRaport.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonSendRaport.Name = "buttonSendRaport";
            this.buttonSendRaport.UseVisualStyleBackColor = true;
            this.buttonSendRaport.Click += new System.EventHandler(this.buttonSendRaport_Click);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Name = "label5";
            // 
            // versionsLimit
            // 
            this.versionsLimit.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.versionsLimit, "versionsLimit");
            this.versionsLimit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.versionsLimit.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.versionsLimit.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.versionsLimit.Name = "versionsLimit";
            this.versionsLimit.Value = new decimal(new int[] { 30, 0, 0, 0 });
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.selectFolder);
            // 
            // tempFolder
            // 
            resources.ApplyResources(this.tempFolder, "tempFolder");
            this.tempFolder.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tempFolder.Name = "tempFolder";
            this.tempFolder.ReadOnly = true;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Name = "label4";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.changeProxy);
            this.groupBox6.Controls.Add(this.changeUser);
            this.groupBox6.Controls.Add(this.changeEncKey);
            this.groupBox6.Controls.Add(this.changePassword);
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.ForeColor = System.Drawing.Color.Black;
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // changeProxy
            // 
            this.changeProxy.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.changeProxy, "changeProxy");
            this.changeProxy.ForeColor = System.Drawing.SystemColors.ControlText;
            this.changeProxy.Name = "changeProxy";
            this.changeProxy.UseVisualStyleBackColor = true;
            this.changeProxy.Click += new System.EventHandler(this.changeProxy_Click);
            // 
            // changeUser
            // 
            this.changeUser.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.changeUser, "changeUser");
            this.changeUser.ForeColor = System.Drawing.SystemColors.ControlText;
            this.changeUser.Name = "changeUser";
            this.changeUser.UseVisualStyleBackColor = true;
            this.changeUser.Click += new System.EventHandler(this.changeUser_Click);
            // 
            // changeEncKey
            // 
            this.changeEncKey.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.changeEncKey, "changeEncKey");
            this.changeEncKey.ForeColor = System.Drawing.SystemColors.ControlText;
            this.changeEncKey.Name = "changeEncKey";
            this.changeEncKey.UseVisualStyleBackColor = true;
            this.changeEncKey.Click += new System.EventHandler(this.changeEncKey_Click);
            // 
            // changePassword
            // 
            this.changePassword.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.changePassword, "changePassword");
            this.changePassword.ForeColor = System.Drawing.SystemColors.ControlText;
            this.changePassword.Name = "changePassword";
            this.changePassword.UseVisualStyleBackColor = true;
            this.changePassword.Click += new System.EventHandler(this.changePassword_Click);
            // 
            // networkTab
            // 
            this.networkTab.BackColor = System.Drawing.Color.FromArgb(239, 243, 250);
            resources.ApplyResources(this.networkTab, "networkTab");
            this.networkTab.Controls.Add(this.groupBox11);
            this.networkTab.Controls.Add(this.groupBox9);
            this.networkTab.Controls.Add(this.groupBox5);
            this.networkTab.Controls.Add(this.groupBox1);
            this.networkTab.ForeColor = System.Drawing.Color.FromArgb(215, 221, 230);
            this.networkTab.Name = "networkTab";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.checkBoxThreadPriority);
            this.groupBox11.Controls.Add(this.cbLimitDiskUsage);
            resources.ApplyResources(this.groupBox11, "groupBox11");
            this.groupBox11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.TabStop = false;
            // 
            // checkBoxThreadPriority
            // 
            resources.ApplyResources(this.checkBoxThreadPriority, "checkBoxThreadPriority");
            this.checkBoxThreadPriority.ForeColor = System.Drawing.Color.Black;
            this.checkBoxThreadPriority.Name = "checkBoxThreadPriority";
            this.checkBoxThreadPriority.UseVisualStyleBackColor = true;
            // 
            // cbLimitDiskUsage
            // 
            resources.ApplyResources(this.cbLimitDiskUsage, "cbLimitDiskUsage");
            this.cbLimitDiskUsage.ForeColor = System.Drawing.Color.Black;
            this.cbLimitDiskUsage.Name = "cbLimitDiskUsage";
            this.cbLimitDiskUsage.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label10);
            this.groupBox9.Controls.Add(this.label3);
            this.groupBox9.Controls.Add(this.trackBarCore);
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Name = "label10";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Name = "label3";
            // 
            // trackBarCore
            // 
            resources.ApplyResources(this.trackBarCore, "trackBarCore");
            this.trackBarCore.Minimum = 1;
            this.trackBarCore.Name = "trackBarCore";
            this.trackBarCore.Value = 1;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.proxyUsing);
            this.groupBox5.Controls.Add(this.proxyPort);
            this.groupBox5.Controls.Add(this.proxyUserPassword);
            this.groupBox5.Controls.Add(this.label8);
            this.groupBox5.Controls.Add(this.proxyUserName);
            this.groupBox5.Controls.Add(this.label9);
            this.groupBox5.Controls.Add(this.proxyAuthorization);
            this.groupBox5.Controls.Add(this.label7);
            this.groupBox5.Controls.Add(this.proxyHost);
            this.groupBox5.Controls.Add(this.label6);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // proxyUsing
            // 
            this.proxyUsing.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.proxyUsing, "proxyUsing");
            this.proxyUsing.FormattingEnabled = true;
            this.proxyUsing.Items.AddRange(new object[] {
            resources.GetString("proxyUsing.Items"),
            resources.GetString("proxyUsing.Items1"),
            resources.GetString("proxyUsing.Items2")});
            this.proxyUsing.Name = "proxyUsing";
            this.proxyUsing.SelectedIndexChanged += new System.EventHandler(this.proxyUsing_SelectedIndexChanged);
            // 
            // proxyPort
            // 
            resources.ApplyResources(this.proxyPort, "proxyPort");
            this.proxyPort.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.proxyPort.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.proxyPort.Name = "proxyPort";
            this.proxyPort.Value = new decimal(new int[] { 1080, 0, 0, 0 });
            // 
            // proxyUserPassword
            // 
            this.proxyUserPassword.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.proxyUserPassword, "proxyUserPassword");
            this.proxyUserPassword.ForeColor = System.Drawing.SystemColors.ControlText;
            this.proxyUserPassword.Name = "proxyUserPassword";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label8.Name = "label8";
            // 
            // proxyUserName
            // 
            this.proxyUserName.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.proxyUserName, "proxyUserName");
            this.proxyUserName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.proxyUserName.Name = "proxyUserName";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label9.Name = "label9";
            // 
            // proxyAuthorization
            // 
            resources.ApplyResources(this.proxyAuthorization, "proxyAuthorization");
            this.proxyAuthorization.Cursor = System.Windows.Forms.Cursors.Hand;
            this.proxyAuthorization.ForeColor = System.Drawing.SystemColors.ControlText;
            this.proxyAuthorization.Name = "proxyAuthorization";
            this.proxyAuthorization.UseVisualStyleBackColor = true;
            this.proxyAuthorization.CheckedChanged += new System.EventHandler(this.proxyAuthorization_CheckedChanged);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label7.Name = "label7";
            // 
            // proxyHost
            // 
            this.proxyHost.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.proxyHost, "proxyHost");
            this.proxyHost.ForeColor = System.Drawing.SystemColors.ControlText;
            this.proxyHost.Name = "proxyHost";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Name = "label6";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbDownloadUnit);
            this.groupBox1.Controls.Add(this.cbUploadUnit);
            this.groupBox1.Controls.Add(this.nDownload);
            this.groupBox1.Controls.Add(this.nUpload);
            this.groupBox1.Controls.Add(this.downloadLimit);
            this.groupBox1.Controls.Add(this.uploadLimit);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // cbDownloadUnit
            // 
            this.cbDownloadUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDownloadUnit.FormattingEnabled = true;
            this.cbDownloadUnit.Items.AddRange(new object[] {
            resources.GetString("cbDownloadUnit.Items"),
            resources.GetString("cbDownloadUnit.Items1")});
            resources.ApplyResources(this.cbDownloadUnit, "cbDownloadUnit");
            this.cbDownloadUnit.Name = "cbDownloadUnit";
            this.cbDownloadUnit.SelectedIndexChanged += new System.EventHandler(this.cbDownloadUnit_SelectedIndexChanged);
            this.cbDownloadUnit.EnabledChanged += new System.EventHandler(this.cbDownloadUnit_EnabledChanged);
            // 
            // cbUploadUnit
            // 
            this.cbUploadUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUploadUnit.FormattingEnabled = true;
            this.cbUploadUnit.Items.AddRange(new object[] {
            resources.GetString("cbUploadUnit.Items"),
            resources.GetString("cbUploadUnit.Items1")});
            resources.ApplyResources(this.cbUploadUnit, "cbUploadUnit");
            this.cbUploadUnit.Name = "cbUploadUnit";
            this.cbUploadUnit.SelectedIndexChanged += new System.EventHandler(this.cbUploadUnit_SelectedIndexChanged);
            this.cbUploadUnit.EnabledChanged += new System.EventHandler(this.cbUploadUnit_EnabledChanged);
            // 
            // nDownload
            // 
            resources.ApplyResources(this.nDownload, "nDownload");
            this.nDownload.Maximum = new decimal(new int[] { 1024, 0, 0, 0 });
            this.nDownload.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nDownload.Name = "nDownload";
            this.nDownload.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nDownload.ValueChanged += new System.EventHandler(this.nDownload_ValueChanged);
            // 
            // nUpload
            // 
            resources.ApplyResources(this.nUpload, "nUpload");
            this.nUpload.Maximum = new decimal(new int[] { 1024, 0, 0, 0 });
            this.nUpload.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nUpload.Name = "nUpload";
            this.nUpload.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nUpload.ValueChanged += new System.EventHandler(this.nUpload_ValueChanged);
            // 
            // downloadLimit
            // 
            resources.ApplyResources(this.downloadLimit, "downloadLimit");
            this.downloadLimit.Name = "downloadLimit";
            this.downloadLimit.UseVisualStyleBackColor = true;
            this.downloadLimit.CheckedChanged += new System.EventHandler(this.downloadLimit_CheckedChanged);
            // 
            // uploadLimit
            // 
            resources.ApplyResources(this.uploadLimit, "uploadLimit");
            this.uploadLimit.Name = "uploadLimit";
            this.uploadLimit.UseVisualStyleBackColor = true;
            this.uploadLimit.CheckedChanged += new System.EventHandler(this.uploadLimit_CheckedChanged);
            // 
            // generalTab
            // 
            this.generalTab.BackColor = System.Drawing.Color.FromArgb(239, 243, 250);
            resources.ApplyResources(this.generalTab, "generalTab");
            this.generalTab.Controls.Add(this.groupBox8);
            this.generalTab.Controls.Add(this.groupBox7);
            this.generalTab.Controls.Add(this.groupBox3);
            this.generalTab.Controls.Add(this.groupBox4);
            this.generalTab.Controls.Add(this.groupBoxBriefcase);
            this.generalTab.Controls.Add(this.groupBox2);
            this.generalTab.ForeColor = System.Drawing.Color.FromArgb(215, 221, 230);
            this.generalTab.Name = "generalTab";
            // 
            // groupBox8
            // 
            this.groupBox8.BackColor = System.Drawing.Color.FromArgb(239, 243, 250);
            this.groupBox8.Controls.Add(this.buttonImportDB);
            this.groupBox8.Controls.Add(this.button3);
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // buttonImportDB
            // 
            this.buttonImportDB.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.buttonImportDB, "buttonImportDB");
            this.buttonImportDB.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonImportDB.Name = "buttonImportDB";
            this.buttonImportDB.UseVisualStyleBackColor = true;
            this.buttonImportDB.Click += new System.EventHandler(this.flatButton3_Click);
            // 
            // button3
            // 
            this.button3.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.button3, "button3");
            this.button3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button3.Name = "button3";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.flatButtonImport_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.BackColor = System.Drawing.Color.FromArgb(239, 243, 250);
            this.groupBox7.Controls.Add(this.buttonEksportDB);
            this.groupBox7.Controls.Add(this.buttonEksport);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // buttonEksportDB
            // 
            this.buttonEksportDB.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.buttonEksportDB, "buttonEksportDB");
            this.buttonEksportDB.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonEksportDB.Name = "buttonEksportDB";
            this.buttonEksportDB.UseVisualStyleBackColor = true;
            this.buttonEksportDB.Click += new System.EventHandler(this.flatButton2_Click);
            // 
            // buttonEksport
            // 
            this.buttonEksport.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.buttonEksport, "buttonEksport");
            this.buttonEksport.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonEksport.Name = "buttonEksport";
            this.buttonEksport.UseVisualStyleBackColor = true;
            this.buttonEksport.Click += new System.EventHandler(this.flatButtonEksport_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.FromArgb(239, 243, 250);
            this.groupBox3.Controls.Add(this.checkBoxRemoteManagement);
            this.groupBox3.Controls.Add(this.autoLogin);
            this.groupBox3.Controls.Add(this.autoRun);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // checkBoxRemoteManagement
            // 
            resources.ApplyResources(this.checkBoxRemoteManagement, "checkBoxRemoteManagement");
            this.checkBoxRemoteManagement.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBoxRemoteManagement.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxRemoteManagement.Name = "checkBoxRemoteManagement";
            this.checkBoxRemoteManagement.UseVisualStyleBackColor = true;
            // 
            // autoLogin
            // 
            resources.ApplyResources(this.autoLogin, "autoLogin");
            this.autoLogin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.autoLogin.ForeColor = System.Drawing.SystemColors.ControlText;
            this.autoLogin.Name = "autoLogin";
            this.autoLogin.UseVisualStyleBackColor = true;
            // 
            // autoRun
            // 
            resources.ApplyResources(this.autoRun, "autoRun");
            this.autoRun.Cursor = System.Windows.Forms.Cursors.Hand;
            this.autoRun.ForeColor = System.Drawing.SystemColors.ControlText;
            this.autoRun.Name = "autoRun";
            this.autoRun.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.FromArgb(239, 243, 250);
            this.groupBox4.Controls.Add(this.comboBoxCulture);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // comboBoxCulture
            // 
            this.comboBoxCulture.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCulture.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxCulture, "comboBoxCulture");
            this.comboBoxCulture.Name = "comboBoxCulture";
            this.comboBoxCulture.SelectedIndexChanged += new System.EventHandler(this.comboBoxCulture_SelectedIndexChanged);
            // 
            // groupBoxBriefcase
            // 
            this.groupBoxBriefcase.Controls.Add(this.flatButtonDisableBrefcase);
            this.groupBoxBriefcase.Controls.Add(this.flatButtonChangeBriefcaseDirectory);
            this.groupBoxBriefcase.Controls.Add(this.buttonBrefcase);
            this.groupBoxBriefcase.Controls.Add(this.labelDirectoryBrefcase);
            this.groupBoxBriefcase.Controls.Add(this.labelBrifcaseFolder);
            resources.ApplyResources(this.groupBoxBriefcase, "groupBoxBriefcase");
            this.groupBoxBriefcase.ForeColor = System.Drawing.Color.Black;
            this.groupBoxBriefcase.Name = "groupBoxBriefcase";
            this.groupBoxBriefcase.TabStop = false;
            // 
            // flatButtonDisableBrefcase
            // 
            resources.ApplyResources(this.flatButtonDisableBrefcase, "flatButtonDisableBrefcase");
            this.flatButtonDisableBrefcase.BackColor = System.Drawing.Color.FromArgb(76, 142, 251);
            this.flatButtonDisableBrefcase.Cursor = System.Windows.Forms.Cursors.Hand;
            this.flatButtonDisableBrefcase.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(48, 121, 237);
            this.flatButtonDisableBrefcase.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(76, 142, 251);
            this.flatButtonDisableBrefcase.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(76, 142, 251);
            this.flatButtonDisableBrefcase.ForeColor = System.Drawing.Color.White;
            this.flatButtonDisableBrefcase.Name = "flatButtonDisableBrefcase";
            this.flatButtonDisableBrefcase.UseVisualStyleBackColor = false;
            this.flatButtonDisableBrefcase.Click += new System.EventHandler(this.flatButtonDisableBrefcase_Click);
            // 
            // flatButtonChangeBriefcaseDirectory
            // 
            resources.ApplyResources(this.flatButtonChangeBriefcaseDirectory, "flatButtonChangeBriefcaseDirectory");
            this.flatButtonChangeBriefcaseDirectory.BackColor = System.Drawing.Color.FromArgb(76, 142, 251);
            this.flatButtonChangeBriefcaseDirectory.Cursor = System.Windows.Forms.Cursors.Hand;
            this.flatButtonChangeBriefcaseDirectory.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(48, 121, 237);
            this.flatButtonChangeBriefcaseDirectory.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(76, 142, 251);
            this.flatButtonChangeBriefcaseDirectory.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(76, 142, 251);
            this.flatButtonChangeBriefcaseDirectory.ForeColor = System.Drawing.Color.White;
            this.flatButtonChangeBriefcaseDirectory.Name = "flatButtonChangeBriefcaseDirectory";
            this.flatButtonChangeBriefcaseDirectory.UseVisualStyleBackColor = false;
            this.flatButtonChangeBriefcaseDirectory.Click += new System.EventHandler(this.flatButtonChangeBriefcaseDirectory_Click);
            // 
            // buttonBrefcase
            // 
            resources.ApplyResources(this.buttonBrefcase, "buttonBrefcase");
            this.buttonBrefcase.BackColor = System.Drawing.Color.FromArgb(76, 142, 251);
            this.buttonBrefcase.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonBrefcase.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonBrefcase.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(48, 121, 237);
            this.buttonBrefcase.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(76, 142, 251);
            this.buttonBrefcase.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(76, 142, 251);
            this.buttonBrefcase.ForeColor = System.Drawing.Color.White;
            this.buttonBrefcase.Name = "buttonBrefcase";
            this.buttonBrefcase.UseVisualStyleBackColor = false;
            this.buttonBrefcase.Click += new System.EventHandler(this.buttonBrefcase_Click_1);
            // 
            // labelDirectoryBrefcase
            // 
            this.labelDirectoryBrefcase.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.labelDirectoryBrefcase, "labelDirectoryBrefcase");
            this.labelDirectoryBrefcase.Name = "labelDirectoryBrefcase";
            // 
            // labelBrifcaseFolder
            // 
            this.labelBrifcaseFolder.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.labelBrifcaseFolder, "labelBrifcaseFolder");
            this.labelBrifcaseFolder.Name = "labelBrifcaseFolder";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.FromArgb(239, 243, 250);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.inactiveBackupDays);
            this.groupBox2.Controls.Add(this.inactiveBackupWarning);
            this.groupBox2.Controls.Add(this.freeSpaceWarning);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Name = "label1";
            // 
            // inactiveBackupDays
            // 
            this.inactiveBackupDays.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.inactiveBackupDays, "inactiveBackupDays");
            this.inactiveBackupDays.ForeColor = System.Drawing.SystemColors.ControlText;
            this.inactiveBackupDays.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.inactiveBackupDays.Name = "inactiveBackupDays";
            this.inactiveBackupDays.Value = new decimal(new int[] { 7, 0, 0, 0 });
            // 
            // inactiveBackupWarning
            // 
            resources.ApplyResources(this.inactiveBackupWarning, "inactiveBackupWarning");
            this.inactiveBackupWarning.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inactiveBackupWarning.ForeColor = System.Drawing.SystemColors.ControlText;
            this.inactiveBackupWarning.Name = "inactiveBackupWarning";
            this.inactiveBackupWarning.UseVisualStyleBackColor = true;
            this.inactiveBackupWarning.CheckedChanged += new System.EventHandler(this.inactiveBackupWarning_CheckedChanged);
            // 
            // freeSpaceWarning
            // 
            resources.ApplyResources(this.freeSpaceWarning, "freeSpaceWarning");
            this.freeSpaceWarning.Cursor = System.Windows.Forms.Cursors.Hand;
            this.freeSpaceWarning.ForeColor = System.Drawing.SystemColors.ControlText;
            this.freeSpaceWarning.Name = "freeSpaceWarning";
            this.freeSpaceWarning.UseVisualStyleBackColor = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.generalTab);
            this.tabControl1.Controls.Add(this.networkTab);
            this.tabControl1.Controls.Add(this.advancedTab);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.White;
            this.panel11.Controls.Add(this.flatButton1);
            this.panel11.Controls.Add(this.flatButtonCancel);
            resources.ApplyResources(this.panel11, "panel11");
            this.panel11.Name = "panel11";
            // 
            // flatButton1
            // 
            resources.ApplyResources(this.flatButton1, "flatButton1");
            this.flatButton1.BackColor = System.Drawing.Color.FromArgb(76, 142, 251);
            this.flatButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.flatButton1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(48, 121, 237);
            this.flatButton1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(76, 142, 251);
            this.flatButton1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(76, 142, 251);
            this.flatButton1.ForeColor = System.Drawing.Color.White;
            this.flatButton1.Name = "flatButton1";
            this.flatButton1.UseVisualStyleBackColor = false;
            this.flatButton1.Click += new System.EventHandler(this.okButton_Click);
            // 
            // flatButtonCancel
            // 
            resources.ApplyResources(this.flatButtonCancel, "flatButtonCancel");
            this.flatButtonCancel.BackColor = System.Drawing.Color.FromArgb(76, 142, 251);
            this.flatButtonCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.flatButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.flatButtonCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(48, 121, 237);
            this.flatButtonCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(76, 142, 251);
            this.flatButtonCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(76, 142, 251);
            this.flatButtonCancel.ForeColor = System.Drawing.Color.White;
            this.flatButtonCancel.Name = "flatButtonCancel";
            this.flatButtonCancel.UseVisualStyleBackColor = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.pictureBoxLogo);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // pictureBoxLogo
            // 
            resources.ApplyResources(this.pictureBoxLogo, "pictureBoxLogo");
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(215, 221, 230);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(215, 221, 230);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(215, 221, 230);
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(215, 221, 230);
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.FromArgb(215, 221, 230);
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Name = "panel7";
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.FromArgb(215, 221, 230);
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.Name = "panel8";
            // 
            // panelLeftJebBial
            // 
            resources.ApplyResources(this.panelLeftJebBial, "panelLeftJebBial");
            this.panelLeftJebBial.Name = "panelLeftJebBial";
            // 
            // flatButtonTab3
            // 
            this.flatButtonTab3.BackColor = System.Drawing.Color.FromArgb(76, 142, 251);
            this.flatButtonTab3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.flatButtonTab3.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(48, 121, 237);
            this.flatButtonTab3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(76, 142, 251);
            this.flatButtonTab3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(76, 142, 251);
            resources.ApplyResources(this.flatButtonTab3, "flatButtonTab3");
            this.flatButtonTab3.ForeColor = System.Drawing.Color.White;
            this.flatButtonTab3.Name = "flatButtonTab3";
            this.flatButtonTab3.UseVisualStyleBackColor = false;
            this.flatButtonTab3.Click += new System.EventHandler(this.button4_Click);
            // 
            // flatButtonTab2
            // 
            this.flatButtonTab2.BackColor = System.Drawing.Color.FromArgb(76, 142, 251);
            this.flatButtonTab2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.flatButtonTab2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(48, 121, 237);
            this.flatButtonTab2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(76, 142, 251);
            this.flatButtonTab2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(76, 142, 251);
            resources.ApplyResources(this.flatButtonTab2, "flatButtonTab2");
            this.flatButtonTab2.ForeColor = System.Drawing.Color.White;
            this.flatButtonTab2.Name = "flatButtonTab2";
            this.flatButtonTab2.UseVisualStyleBackColor = false;
            this.flatButtonTab2.Click += new System.EventHandler(this.button3_Click);
            // 
            // flatButtonTab1
            // 
            this.flatButtonTab1.BackColor = System.Drawing.Color.FromArgb(76, 142, 251);
            this.flatButtonTab1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.flatButtonTab1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(48, 121, 237);
            this.flatButtonTab1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(76, 142, 251);
            this.flatButtonTab1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(76, 142, 251);
            resources.ApplyResources(this.flatButtonTab1, "flatButtonTab1");
            this.flatButtonTab1.ForeColor = System.Drawing.Color.White;
            this.flatButtonTab1.Name = "flatButtonTab1";
            this.flatButtonTab1.UseVisualStyleBackColor = false;
            this.flatButtonTab1.Click += new System.EventHandler(this.button2_Click);
            // 
            // SettingsWizzard
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(239, 243, 250);
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panelLeftJebBial);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.flatButtonTab3);
            this.Controls.Add(this.flatButtonTab2);
            this.Controls.Add(this.flatButtonTab1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel11);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.tabControl1);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.Color.FromArgb(215, 221, 230);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "SettingsWizzard";
            this.TransparencyKey = System.Drawing.Color.Fuchsia;
            this.advancedTab.ResumeLayout(false);
            this.advancedTab.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.versionsLimit)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.networkTab.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarCore)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.proxyPort)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nDownload)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUpload)).EndInit();
            this.generalTab.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBoxBriefcase.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inactiveBackupDays)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
