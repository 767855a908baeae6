/*
 * Runs the dialog that creates or edits one backup profile. OnLoad copies an assigned BackupSet
 * into the controls, or leaves the defaults when none was assigned; the OK handler then checks the
 * input, and SaveToBackupSet writes the controls back into that BackupSet or into a new one.
 * Schedules go through initSheduler and writeScheduleData, which map a Schedule onto the radio
 * buttons and back. Any schedule the simple radios cannot show is kept in scheduleDefine. The
 * backupSet field is shared by every step, and a null value is what marks a new profile. Create,
 * edit and delete actions are reported through RemoteServices, and IsDeleted separates a deletion
 * from a save when the dialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Pelridor.Client.Common;
using Pelridor.Client.Common.Entities;
using Pelridor.Client.GlobalSettings;
using Pelridor.Client.ClientApplication.Controls;
using Pelridor.Client.ClientApplication.Remote;
using System.Drawing;
using Pelridor.Properties;

namespace Pelridor.Client.ClientApplication.Forms
{
    public partial class BackupWizzardMonoLite : Form
    {
        /// <summary>
        /// The profile being edited. It is null for a new profile until SaveToBackupSet creates
        /// one, and okButton_Click and SaveToBackupSet use that null to choose between create and
        /// edit.
        /// </summary>
        private Pelridor.Client.Common.Entities.BackupSet backupSet;
        /// <summary>
        /// Index of the visible tab. SelectTab sets it, and PreInitializeUI reads it when the form
        /// loads.
        /// </summary>
        private int selectedTabIndex;
        /// <summary>
        /// Schedule handed to the template form when labelPlan is clicked. It is replaced by
        /// initSheduler, by a confirmed template, and by writeScheduleData when no schedule is
        /// chosen.
        /// </summary>
        private Schedule schedule = new Schedule();
        /// <summary>
        /// Schedule used when radioButtonDefine is selected. It is set only by the template form,
        /// or by initSheduler for a loaded schedule that the simple radios cannot show.
        /// </summary>
        private Schedule scheduleDefine;
        private bool isDeleted;
        /// <summary>
        /// 0 when every path is local, 1 when a loaded path starts with a backslash. Only the value
        /// 0 is acted on, by checking rbLocal.
        /// </summary>
        private int backupType;

        /// <summary>
        /// Конструктор.
        /// </summary>
        public BackupWizzardMonoLite()
        {
            InitializeComponent();

            pictureBox1.Image = BrandImages.LoginLogo;

            backupType = 0;            

            DateTime dt = DateTime.Now;
            // Sets the date filter to midnight of the current local day, so a new date filter
            // starts from the beginning of today; at 15:42 the picker shows today at 00:00.
            dateTimePickerFilter.Value = new DateTime(dt.Year, dt.Month, dt.Day, 0, 0, 0, 0, DateTimeKind.Local);
                        
            this.Text = string.Format(AppResources.BackupWizzardFormTitleFormat, BrandParameters.ProductName) ;
            Icon = BrandIcons.Main;
        }

        #region Public properties
        /// <summary>
        /// Set to true only by deleteProj_Click, so a caller that gets DialogResult.OK can tell a
        /// deletion apart from a save.
        /// </summary>
        public bool IsDeleted
        {
            get 
            {
                return isDeleted; 
            }
            set 
            {
                isDeleted = value; 
            }
        }

        /// <summary>
        /// Assign this before showing the form to edit an existing profile; leaving it null opens
        /// the dialog for a new one.
        /// </summary>
        public BackupSet BackupSet
        {
            get 
            {
                return backupSet; 
            }
            set 
            {
                backupSet = value;
                // Assigning a profile is what reveals the delete button, so the button only shows
                // up when an existing profile is edited.
                deleteProj.Visible = true;
            }
        }

        /// <summary>
        /// The tab to open first. Set it before the form loads, because PreInitializeUI passes it
        /// to SelectTab.
        /// </summary>
        public int SelectedTabIndex
        {
            get 
            { 
                return selectedTabIndex; 
            }
            set 
            { 
                selectedTabIndex = value; 
            }
        }
        #endregion

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            base.OnClosing(e);            
        }

        protected override void OnLoad(EventArgs e)
        {
            // PreInitializeUI runs before LoadFromBackupSet so that the backup type and the name
            // lock are in place before the saved values are copied in.
            PreInitializeUI();            
            LoadFromBackupSet();

            nameTextBox.Focus();
            // CheckedChanged fires only when a value actually changes, so the handlers are called
            // directly here. This makes the enabled state of the dependent controls match the
            // loaded check boxes even when a box kept its designer default.
            impersonationEnabled_CheckedChanged(this, null);

            checkBoxSkipOlderFiles_CheckedChanged(this, null);
            // Calling this one last means the date filter wins when both filters are on: if both
            // are checked, this call unchecks checkBoxSkipOlderFiles.
            checkBoxSkipFilesByDate_CheckedChanged(this, null);
            
            base.OnLoad(e);
        }

        /// <summary>
        /// инициализация UI перед другими событиями.
        /// </summary>
        private void PreInitializeUI()
        {
            // определить тип резервной копии - локальная, ftp, смешанная.
            if (backupSet != null)
            {
                // Имя заблокировано
                nameTextBox.Enabled = false;
                // Тип резервной копии заблокирован
                gbBackupType.Enabled = false;

                // Set as soon as any saved path starts with a backslash; one such path is enough
                // for backupType 1.
                bool isServerExist = false;

                foreach (PathItem pi in backupSet.PathItem)
                {
                    // IndexOf returning 0 means the backslash is the path's first character, for
                    // example "\x\y". A path like "C:\x" gives 2 and does not count.
                    if (pi.Path.IndexOf(@"\") == 0)
                    {
                        isServerExist = true;
                        break;
                    }
                }                

                if (isServerExist)
                {
                    backupType = 1;                    
                }
                else
                {
                    backupType = 0;
                }
            }
            else
            {
                backupType = 0;                
            }

            // rbLocal is only checked for type 0, and checking it runs rbLocal_CheckedChanged.
            if (backupType == 0)
                rbLocal.Checked = true;
            
            SelectTab(selectedTabIndex);

        }

        /// <summary>
        /// Присвоение UI свойств объекта резервной копии.
        /// </summary>
        private void LoadFromBackupSet()
        {
            if (backupSet == null)
                return;
            
            // The delete button is disabled when the cached job belongs to this profile and its
            // state is neither Error nor None.
            if (Cache.Instance.BackupJob != null)
            {
                if (this.backupSet.Id.Equals(Cache.Instance.BackupJob.BackupSetId) && Cache.Instance.BackupJob.State != BackupState.Error &&
                    Cache.Instance.BackupJob.State != BackupState.None)
                {
                    deleteProj.Enabled = false;
                }
            }
            
            this.Text = string.Format(AppResources.BWIZZARDTITLE_FORMAT, BrandParameters.ProductName, backupSet.Name);

            newProjectLabel.Visible = false;
            bsnameLabel.Text = backupSet.Name;

            nameTextBox.Text = backupSet.Name;

            activeCheckBox.Checked = backupSet.Active;
            shutdownCheckBox.Checked = backupSet.ShutdownAfterBackup;           

            checkBoxSkipOlderFiles.Checked = backupSet.SkipOlderFiles;
            checkBoxSkipFilesByDate.Checked = backupSet.SkipFilesByDate;

            // The saved day count is copied only while that filter is on; otherwise dayFilter
            // keeps its designer value of 1, within its range of 1 to 60.
            if (backupSet.SkipOlderFiles)
                dayFilter.Value = (decimal)backupSet.DayFilter; 

            // DateFilter is read with .Value only when SkipFilesByDate is set.
            if (backupSet.SkipFilesByDate)
                dateTimePickerFilter.Value = backupSet.DateFilter.Value;

            if (backupSet.ImpersonationEnabled != null)
            {
                // Setting Checked runs impersonationEnabled_CheckedChanged, which clears the user
                // and password when unchecked, so the saved credentials are written after it.
                impersonationEnabled.Checked = (bool)backupSet.ImpersonationEnabled;
                impersonationUser.Text = backupSet.ImpersonationUser;
                impersonationPassword.Text = backupSet.ImpersonationPassword;
            }
            else
                impersonationEnabled.Checked = false;
            
            filesTreeView.SetPaths(backupSet.PathItem);                
            
            if (backupSet.Filter != null)
            {
                hiddenFilesCheckBox.Checked = backupSet.Filter.IncludeHiddenFiles;

                // An empty extension list is shown as "no filter", whatever IncludeFilter holds.
                if (backupSet.Filter.FileExtension.Length == 0)
                {
                    withoutFilterRadio.Checked = true;
                }
                else
                {
                    // Checking either mode radio unchecks withoutFilterRadio, and its handler
                    // clears extensionsListBox. That is why the extensions are added only after
                    // the radio is set.
                    if (backupSet.Filter.IncludeFilter)
                        onlyFilesRadio.Checked = true;
                    else
                        withoutFilesRadio.Checked = true;

                    foreach (string extension in backupSet.Filter.FileExtension)
                    {
                        extensionsListBox.Items.Add(extension);
                    }
                }

                foreach (string dir in backupSet.Filter.DirExcludePattern)
                {
                    excludefoldersListBox.Items.Add(dir);
                }
            }

            // The schedule is applied last. The radio handlers it triggers reset combo boxes, and
            // initSheduler then sets their final values.
            initSheduler(backupSet.Schedule);
        }

        /// <summary>
        /// Присвоение свойств объекта резервной копии согласно UI.
        /// </summary>
        private void SaveToBackupSet()
        {
            // A null backupSet means a new profile, which decides below whether an edit or a
            // create is logged.
            bool isEdit = false;
            if (backupSet == null)
                backupSet = new BackupSet();
            else
                isEdit = true;

            // Stays empty unless rbLocal is checked, and is sent as the project type in the log
            // call.
            string projectType = "";

            if (rbLocal.Checked)
                projectType = AppResources.ProjectTypeFile;
                                                                       

            backupSet.Name = nameTextBox.Text;
            backupSet.Active = activeCheckBox.Checked;
            backupSet.ShutdownAfterBackup = shutdownCheckBox.Checked;
                                  
            backupSet.PathItem = filesTreeView.GetPaths();
            backupSet.SkipOlderFiles = checkBoxSkipOlderFiles.Checked;

            // When the filter is off, DayFilter keeps its earlier value on an edited profile
            // instead of being cleared. DateFilter below follows the same rule.
            if (backupSet.SkipOlderFiles)
                backupSet.DayFilter = (int)dayFilter.Value;

            backupSet.SkipFilesByDate = checkBoxSkipFilesByDate.Checked;

            if (backupSet.SkipFilesByDate)
                backupSet.DateFilter = dateTimePickerFilter.Value;

            backupSet.ImpersonationEnabled = impersonationEnabled.Checked;
            backupSet.ImpersonationUser = impersonationUser.Text;
            // These are empty strings when impersonation is off, because its handler clears both
            // boxes.
            backupSet.ImpersonationPassword = impersonationPassword.Text;
                 
            // Must run before the log calls. With radioButtonNone checked, it also replaces the
            // schedule field.
            backupSet.Schedule = this.writeScheduleData();
                 
            
            //Режимы файлового фильтра
        
            backupSet.Filter = new Pelridor.Client.Common.Entities.Filter();

            // A new Filter is built on every save, so nothing from the old filter carries over.
            backupSet.Filter.IncludeHiddenFiles = hiddenFilesCheckBox.Checked;

            // With withoutFilterRadio selected, IncludeFilter is left at the Filter default, and
            // FileExtension stays empty.
            if (withoutFilesRadio.Checked)
                backupSet.Filter.IncludeFilter = false;

            if (onlyFilesRadio.Checked)
                backupSet.Filter.IncludeFilter = true;

                       

            List<string> extList = new List<string>();
            
            if (withoutFilesRadio.Checked || onlyFilesRadio.Checked)
            {
                foreach (string ext in extensionsListBox.Items)
                {
                    extList.Add(ext);
                }
            }

            backupSet.Filter.FileExtension = extList.ToArray();

            List<string> list = new List<string>();
            
            foreach (string name in excludefoldersListBox.Items)
            {
                list.Add(name);
            }

            backupSet.Filter.DirExcludePattern = list.ToArray();

            // Reported to the server only after every field has been written.
            if (isEdit)
                RemoteServices.Instance.Others.UserLogEditProject(backupSet.Name, projectType);
            else
                RemoteServices.Instance.Others.UserLogCreateProject(backupSet.Name, projectType);

        }

       
        /// <summary>
        /// Обработка нажатия кнопки "ок", подтверждение введённых данных и запись объекта резервной копии на сервер.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            // The name is only checked for new profiles, since PreInitializeUI disables the name
            // box when editing.
            if (this.backupSet == null)
            {
                if (string.IsNullOrEmpty(nameTextBox.Text))
                {
                    this.groupBox1.Text = AppResources.BSNAMEEMPTY;
                    this.groupBox1.ForeColor = Color.Red;
                    SelectTab(0);
                    return;
                }

                // Начиная с этой версии ограничим длину имени профиля до 30 символов.
                if (nameTextBox.Text.Length > 30)
                {
                    // A 31-character name is rejected here, while a 30-character name passes.
                    this.groupBox1.Text = AppResources.BSNAMETOLONG;
                    this.groupBox1.ForeColor = Color.Red;
                    SelectTab(0);
                    return;
                }

                // Fetches every profile from the server to look for name clashes.
                BackupSet[] backupSets = RemoteServices.Instance.BackupSets.GetBackupSets();

                foreach (BackupSet bs in backupSets)
                {
                    // The comparison ignores case, so "Docs" is rejected when "DOCS" already
                    // exists.
                    if (bs.Name.Equals(nameTextBox.Text, StringComparison.OrdinalIgnoreCase))
                    {
                        this.groupBox1.Text = AppResources.BSNAMEDUPLICTE;
                        this.groupBox1.ForeColor = Color.Red;
                        SelectTab(0);
                        return;
                    }
                }
            }

            // Resets the group box text and colour that an earlier failed attempt may have set.
            this.groupBox1.ForeColor = Color.Black;
            this.groupBox1.Text = AppResources.Name;

            if (filesTreeView.GetPaths().Length == 0)
            {
                SetFileError();
                return;
            }

            // The "define" option needs a schedule from the template form or from the loaded
            // profile; otherwise writeScheduleData would have nothing to return.
            if (radioButtonDefine.Checked && scheduleDefine == null)
            {
                SelectTab(0);
                MessageBox.Show(AppResources.SchedulerNoDefine, AppResources.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            SaveToBackupSet();

            // Setting DialogResult on a modal form closes it, so this line ends the dialog after a
            // successful save.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Вывод сообщений об ошибках при заполнении формы.
        /// </summary>
        private void SetFileError()
        {
            SelectTab(0);                            
            MessageBox.Show(AppResources.MSG_FILE_NOT_PATH, AppResources.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);

        }
                       
        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 3 shows "OK" and every other index shows the NEXT text.
            if (selectedTabIndex == 3) 
            {
                flatButtonOk.Text = "OK";
            }
            else 
            {
                flatButtonOk.Text = AppResources.NEXT;
            }
        }

        #region filter

        private void addExtensionButton_Click(object sender, EventArgs e)
        {
            // An empty box is ignored. An extension that matches an existing entry when both are
            // upper-cased is also dropped: ".JPG" is not added when ".jpg" is listed, and the text
            // box keeps its contents.
            if (!string.IsNullOrEmpty(extensionTextBox.Text))
            {
                foreach (string extension in extensionsListBox.Items)
                {
                    if (extension.ToUpper() == extensionTextBox.Text.ToUpper())
                        return;
                }

                extensionsListBox.Items.Add(extensionTextBox.Text);
                extensionTextBox.Text = "";
            }
        }

        private void delExtensionButton_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and then nothing is removed.
            if (extensionsListBox.SelectedIndex >= 0)
            {
                extensionsListBox.Items.RemoveAt(extensionsListBox.SelectedIndex);
            }
        }

        private void addFolderButton_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            // Cancelling the folder dialog adds nothing. The chosen path is stored exactly as
            // returned.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                excludefoldersListBox.Items.Add(dialog.SelectedPath);
            }
        }

        private void delFolderButton_Click(object sender, EventArgs e)
        {
            if (excludefoldersListBox.SelectedIndex >= 0)
            {
                excludefoldersListBox.Items.RemoveAt(excludefoldersListBox.SelectedIndex);
            }
        }

        #endregion

        /// <summary>
        /// Styles a tab button as the selected tab, with the arrow image. The mouse-down and
        /// mouse-over colours are set equal to the background, so the button does not change colour
        /// on hover or press.
        /// </summary>
        private void SetActive(FlatButton button)
        {
            button.Image = AppResources.arrow;
            button.BackColor = Color.FromArgb(76, 142, 251);
            button.FlatAppearance.BorderColor = Color.FromArgb(48, 121, 237);
            button.ForeColor = Color.White;
            button.FlatAppearance.BorderSize = 1;
            button.FlatAppearance.MouseDownBackColor = button.BackColor;
            button.FlatAppearance.MouseOverBackColor = button.BackColor;
        }

        /// <summary>
        /// Styles a tab button as an unselected tab and removes its image, with the same hover
        /// handling as SetActive.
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

        private void SelectTab(int tab)
        {
            selectedTabIndex = tab;

            // Every panel is hidden first, so only the panels of the chosen tab show afterwards.
            tabs_panelGeneral.Visible = false;
            tabs_panelData.Visible = false;
            
            
            tabs_panelAdvanced.Visible = false;
            
            switch (tab)
            {
                case 0:
                    SetActive(flatButtonTab1);
                    SetUnActive(flatButtonTab4);
                    
                    tabs_panelGeneral.Visible = true;
                    tabs_panelData.Visible = true;                    
                    break;
                case 1:                    
                    // Фильтры действуют только для файловой системы.
                    hiddenFilesCheckBox.Enabled = rbLocal.Checked;
                    folderFilterGroupBox.Enabled = rbLocal.Checked;
                    fileFilterGroupBox.Enabled = rbLocal.Checked;
                                        
                    tabs_panelAdvanced.Visible = true;

                    SetUnActive(flatButtonTab1);
                    SetActive(flatButtonTab4);
                    break;
            }
        }

        private void panelTabs_Click(object sender, EventArgs e) 
        {
            // The cast requires the click to carry MouseEventArgs. Tabs are picked by x position
            // in 178-pixel bands: x = 400 falls in 356 to 533 and selects tab 2.
            MouseEventArgs mouseEvent = (MouseEventArgs)e;
            int x = mouseEvent.X;
            if (x < 178) 
            {
                SelectTab(0);
            }
            else 
            {
                // Вкладка "Данные" заблокирована.
                gbBackupType.Enabled = false;
            }
            // Any click at 178 or more also disables the backup-type group, just above.
            if (x >= 178 && x < 356) 
            {
                SelectTab(1);
            }
            if (x >= 356 && x < 534)
            {
                SelectTab(2);
            }
            if (x >= 534) 
            {
                SelectTab(3);
            }
        }

        /// <summary>
        /// Обработка нажатия кнопки "Удалить". Удаление профиля резервной копии.
        /// </summary>
        private void deleteProj_Click(object sender, EventArgs e)
        {
           
            if (MessageBox.Show(AppResources.CONFIRM_DELETE, AppResources.DELETE, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                // The profile is removed on the server before the deletion is logged. The project
                // type for the log comes from the profile's own BackupSetBackupType, not from the
                // radios.
                RemoteServices.Instance.BackupSets.RemoveBackupSet(backupSet.Id);
                
                RemoteServices.Instance.Others.UserLogDeleteProject(backupSet.Name, BackupTools.GetProjectTypeString(backupSet.BackupSetBackupType));

                isDeleted = true;

                this.DialogResult = DialogResult.OK;
            }
            
        }

        /// <summary>
        /// Runs when this radio becomes checked and also when it becomes unchecked. When it is
        /// unchecked, the newly checked mode radio's handler then enables the buttons again.
        /// </summary>
        private void withoutFilterRadio_CheckedChanged(object sender, EventArgs e)
        {
            addExtensionButton.Enabled = false;
            delExtensionButton.Enabled = false;
            // Leaving "no filter" on means the list is empty whenever this radio is selected.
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

        /// <summary>
        /// Обработка выбора пользователем типа резервной копии - локально.
        /// </summary>
        private void rbLocal_CheckedChanged(object sender, EventArgs e)
        {
            // backupType and the data panel change only when the radio becomes checked.
            // SelectTab(0) runs on every change.
            if (rbLocal.Checked)
            {
                backupType = 0;
                tabs_panelData.Visible = true;
            }

            clearAllTab();
            SelectTab(0);
        }

        /// <summary>
        /// Обработка установки флага, разрешающего писать под именем пользователя и паролем.
        /// </summary>
        private void impersonationEnabled_CheckedChanged(object sender, EventArgs e)
        {
            this.label28.Enabled = this.impersonationEnabled.Checked;
            this.label29.Enabled = this.impersonationEnabled.Checked;
            this.impersonationUser.Enabled = this.impersonationEnabled.Checked;
            this.impersonationPassword.Enabled = this.impersonationEnabled.Checked;

            // Unchecking erases the credentials, so they cannot be brought back by checking the
            // box again.
            if (!this.impersonationEnabled.Checked)
            {
                this.impersonationUser.Text = string.Empty;
                this.impersonationPassword.Text = string.Empty;
            }
        }



        /// <summary>
        /// Обработка установки флага отбора по давности. При установке флага отбора по давности
        /// флаг на отбор по дате снимается.
        /// </summary>
        private void checkBoxSkipOlderFiles_CheckedChanged(object sender, EventArgs e)
        {
            this.dayFilter.Enabled = this.checkBoxSkipOlderFiles.Checked;

            // The two age filters exclude each other. Checking this box unchecks the date box,
            // whose handler then disables the date picker.
            if (checkBoxSkipOlderFiles.Checked)
                this.checkBoxSkipFilesByDate.Checked = false;
        }

        /// <summary>
        /// Обработка установки флага отбора по дате. При установке флага отбора по дате
        /// флаг на отбор по давности снимается.
        /// </summary>
        private void checkBoxSkipFilesByDate_CheckedChanged(object sender, EventArgs e)
        {
            this.dateTimePickerFilter.Enabled = this.checkBoxSkipFilesByDate.Checked;
            
            // The mirror of the day filter: checking this box unchecks checkBoxSkipOlderFiles,
            // which disables dayFilter.
            if (checkBoxSkipFilesByDate.Checked)
                this.checkBoxSkipOlderFiles.Checked = false;
        }

        private void flatButtonTab1_Click(object sender, EventArgs e)
        {
            // Вкладка "Данные" заблокирована.
            gbBackupType.Enabled = false;
            SelectTab(0);
        }

        private void flatButtonTab4_Click(object sender, EventArgs e)
        {
            SelectTab(1);
        }

        private void filesTreeView_Load(object sender, EventArgs e)
        {
            
        }

        private void clearAllTab()
        { }

        /// <summary>
        /// Each time the cyclic option is chosen, the interval resets to index 0, so initSheduler
        /// has to set the index after checking this radio.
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

        private void radioButtonWeek_CheckedChanged(object sender, EventArgs e)
        {
            comboBoxWeekDay.Enabled = radioButtonWeek.Checked;
            dateTimePickerWeek.Enabled = radioButtonWeek.Checked;
            if (radioButtonWeek.Checked)
            {
                // Monday is index 0, so choosing the weekly option always starts on Monday until
                // initSheduler or the user changes it.
                comboBoxWeekDay.SelectedIndex = 0;
            }
        }

        private void radioButtonDefine_CheckedChanged(object sender, EventArgs e)
        {
            labelPlan.Enabled = radioButtonDefine.Checked;
        }

        private void labelPlan_Click(object sender, EventArgs e)
        {
            // The template form receives the current schedule. Cancelling keeps both schedule
            // fields unchanged.
            using (SheduleTemplateForm form = new SheduleTemplateForm())
            {
                form.Schedule = schedule;
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // Storing the result in scheduleDefine is what satisfies the check in
                    // okButton_Click when radioButtonDefine is selected.
                    this.scheduleDefine = form.Schedule;
                    this.schedule = scheduleDefine;
                }
            }
        }

        private void initSheduler(Schedule schedule)
        {
            this.schedule = schedule;
            if (schedule.TaskRepeat == TaskRepeat.none)
            {
                radioButtonNone.Checked = true;
                return;
            }

            if (schedule.TaskRepeat == TaskRepeat.cyclic)
            {
                radioButtonMin.Checked = true;
                // Only 15, 30, 60, 120 and 360 minutes map to combo entries 0 to 4. Any other
                // value, such as 45, keeps the index 0 (15 minutes) set by the radio handler.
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
                return;
            }

            if (schedule.TaskRepeat == TaskRepeat.daily)
            {
                // Only a single daily time fits dateTimePickerDayTime. With two or more times, the
                // schedule is kept whole in scheduleDefine.
                if (schedule.DailyTime.Length == 1)
                {
                    radioButtonDay.Checked = true;
                    dateTimePickerDayTime.Value = schedule.DailyTime[0];
                }
                else
                {
                    this.radioButtonDefine.Checked = true;
                    this.scheduleDefine = schedule;
                }
                return;
            }

            if (schedule.TaskRepeat == TaskRepeat.everyWeek)
            {
                if (schedule.EveryWeekDays.Length == 1)
                {
                    radioButtonWeek.Checked = true;
                    switch (schedule.EveryWeekDays[0])
                    {
                        // The combo box starts with Monday at index 0 and ends with Sunday at 6,
                        // while DayOfWeek numbers Sunday as 0, so the days are mapped one by one
                        // instead of cast.
                        case DayOfWeek.Monday: comboBoxWeekDay.SelectedIndex = 0; break;
                        case DayOfWeek.Tuesday: comboBoxWeekDay.SelectedIndex = 1; break;
                        case DayOfWeek.Wednesday: comboBoxWeekDay.SelectedIndex = 2; break;
                        case DayOfWeek.Thursday: comboBoxWeekDay.SelectedIndex = 3; break;
                        case DayOfWeek.Friday: comboBoxWeekDay.SelectedIndex = 4; break;
                        case DayOfWeek.Saturday: comboBoxWeekDay.SelectedIndex = 5; break;
                        case DayOfWeek.Sunday: comboBoxWeekDay.SelectedIndex = 6; break;
                    }
                    dateTimePickerWeek.Value = schedule.EveryWeekTime;
                }
                else
                {
                    // Several weekdays cannot be shown in the single weekday combo, so the
                    // schedule goes to the define option unchanged.
                    this.scheduleDefine = schedule;
                    this.radioButtonDefine.Checked = true;
                }
                return;
            }
            // Any other TaskRepeat value is kept as it is and shown through the define option.
            this.scheduleDefine = schedule;
            this.radioButtonDefine.Checked = true;
        }

        private Schedule writeScheduleData()
        {
            Schedule schedule = new Schedule();
            if (radioButtonNone.Checked)
            {
                schedule.TaskRepeat = TaskRepeat.none;
                this.schedule = schedule;
            }
            else if (radioButtonMin.Checked)
            {
                schedule.TaskRepeat = TaskRepeat.cyclic;
                // The inverse of initSheduler: index 2, for example, gives CyclicMin 60.
                if (comboBoxMin.SelectedIndex == 0)
                {
                    schedule.CyclicMin = 15;
                }
                if (comboBoxMin.SelectedIndex == 1)
                {
                    schedule.CyclicMin = 30;
                }
                if (comboBoxMin.SelectedIndex == 2)
                {
                    schedule.CyclicMin = 60;
                }
                if (comboBoxMin.SelectedIndex == 3)
                {
                    schedule.CyclicMin = 120;
                }
                if (comboBoxMin.SelectedIndex == 4)
                {
                    schedule.CyclicMin = 360;
                }
            }
            else if (radioButtonDay.Checked)
            {
                schedule.TaskRepeat = TaskRepeat.daily;
                schedule.DailyTime = new DateTime[] { dateTimePickerDayTime.Value };
            }
            else if (radioButtonWeek.Checked)
            {
                schedule.TaskRepeat = TaskRepeat.everyWeek;
                // Index 0 is Monday and index 6 is Sunday, matching the mapping in initSheduler.
                switch (comboBoxWeekDay.SelectedIndex)
                {
                    case 0:
                        schedule.EveryWeekDays = new DayOfWeek[] { DayOfWeek.Monday };
                        break;
                    case 1:
                        schedule.EveryWeekDays = new DayOfWeek[] { DayOfWeek.Tuesday };
                        break;
                    case 2:
                        schedule.EveryWeekDays = new DayOfWeek[] { DayOfWeek.Wednesday };
                        break;
                    case 3:
                        schedule.EveryWeekDays = new DayOfWeek[] { DayOfWeek.Thursday };
                        break;
                    case 4:
                        schedule.EveryWeekDays = new DayOfWeek[] { DayOfWeek.Friday };
                        break;
                    case 5:
                        schedule.EveryWeekDays = new DayOfWeek[] { DayOfWeek.Saturday };
                        break;
                    case 6:
                        schedule.EveryWeekDays = new DayOfWeek[] { DayOfWeek.Sunday };
                        break;
                }
                // Only the time part of the picker is shown, but the whole DateTime value is
                // stored.
                schedule.EveryWeekTime = dateTimePickerWeek.Value;
            }
            else
            {
                // For the define option, the Schedule object from the template form or from the
                // loaded profile is returned as it is, not copied.
                schedule = this.scheduleDefine;
            }
            return schedule;
        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }

        private void exchangeControl_Load(object sender, EventArgs e)
        {

        }              
    }
}
