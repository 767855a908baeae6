using Pelridor.Client.GlobalSettings;
using Pelridor.Properties;

namespace Pelridor.Client.ClientApplication.Forms
{
    partial class BackupWizzard
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        /// 
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BackupWizzard));
            this.shutdownCheckBox = new System.Windows.Forms.CheckBox();
            this.activeCheckBox = new System.Windows.Forms.CheckBox();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.folderFilterGroupBox = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.delFolderButton = new System.Windows.Forms.Button();
            this.addFolderButton = new System.Windows.Forms.Button();
            this.excludefoldersListBox = new System.Windows.Forms.ListBox();
            this.fileFilterGroupBox = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SizeFilter = new System.Windows.Forms.NumericUpDown();
            this.checkBoxSkipFilesBySize = new System.Windows.Forms.CheckBox();
            this.checkBoxSkipFilesByDate = new System.Windows.Forms.CheckBox();
            this.label30 = new System.Windows.Forms.Label();
            this.dayFilter = new System.Windows.Forms.NumericUpDown();
            this.dateTimePickerFilter = new System.Windows.Forms.DateTimePicker();
            this.checkBoxSkipOlderFiles = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.delExtensionButton = new System.Windows.Forms.Button();
            this.addExtensionButton = new System.Windows.Forms.Button();
            this.extensionsListBox = new System.Windows.Forms.ListBox();
            this.extensionTextBox = new System.Windows.Forms.TextBox();
            this.onlyFilesRadio = new System.Windows.Forms.RadioButton();
            this.withoutFilesRadio = new System.Windows.Forms.RadioButton();
            this.withoutFilterRadio = new System.Windows.Forms.RadioButton();
            this.hiddenFilesGroupBox = new System.Windows.Forms.GroupBox();
            this.useVSSCheckBox = new System.Windows.Forms.CheckBox();
            this.deleteProj = new System.Windows.Forms.Button();
            this.hiddenFilesCheckBox = new System.Windows.Forms.CheckBox();
            this.loginLabel = new System.Windows.Forms.Label();
            this.bsnameLabel = new System.Windows.Forms.Label();
            this.newProjectLabel = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelError = new System.Windows.Forms.Label();
            this.tabs_panelGeneral = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelPlan = new System.Windows.Forms.Label();
            this.dateTimePickerWeek = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxWeekDay = new System.Windows.Forms.ComboBox();
            this.dateTimePickerDayTime = new System.Windows.Forms.DateTimePicker();
            this.radioButtonDefine = new System.Windows.Forms.RadioButton();
            this.radioButtonWeek = new System.Windows.Forms.RadioButton();
            this.radioButtonDay = new System.Windows.Forms.RadioButton();
            this.comboBoxMin = new System.Windows.Forms.ComboBox();
            this.radioButtonMin = new System.Windows.Forms.RadioButton();
            this.radioButtonNone = new System.Windows.Forms.RadioButton();
            this.gbBackupType = new System.Windows.Forms.GroupBox();
            this.rbCustom = new System.Windows.Forms.RadioButton();
            this.dbServerType = new System.Windows.Forms.ComboBox();
            this.rbMSOutlook = new System.Windows.Forms.RadioButton();
            this.rbLocal = new System.Windows.Forms.RadioButton();
            this.panelBWControl = new System.Windows.Forms.Panel();
            this.tabs_panelAdvanced = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.radioButtonlimitDays = new System.Windows.Forms.RadioButton();
            this.radioButtonVersions = new System.Windows.Forms.RadioButton();
            this.labelFullVersion = new System.Windows.Forms.Label();
            this.numericUplFullVersion = new System.Windows.Forms.NumericUpDown();
            this.comboBoxDeduplicationType = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.numericUpDownVersionLimit = new System.Windows.Forms.NumericUpDown();
            this.checkBoxNonCompress = new System.Windows.Forms.CheckBox();
            this.checkBoxNonEncrypted = new System.Windows.Forms.CheckBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.impersonationPassword = new System.Windows.Forms.TextBox();
            this.impersonationUser = new System.Windows.Forms.TextBox();
            this.impersonationEnabled = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.flatButtonCancel = new Pelridor.Client.ClientApplication.Controls.FlatButton();
            this.flatButtonOk = new Pelridor.Client.ClientApplication.Controls.FlatButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.flatButtonTab4 = new Pelridor.Client.ClientApplication.Controls.FlatButton();
            this.flatButtonTab1 = new Pelridor.Client.ClientApplication.Controls.FlatButton();
            this.folderFilterGroupBox.SuspendLayout();
            this.fileFilterGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SizeFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dayFilter)).BeginInit();
            this.hiddenFilesGroupBox.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabs_panelGeneral.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.gbBackupType.SuspendLayout();
            this.tabs_panelAdvanced.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUplFullVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVersionLimit)).BeginInit();
            this.groupBox11.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // shutdownCheckBox
            // 
            resources.ApplyResources(this.shutdownCheckBox, "shutdownCheckBox");
            this.shutdownCheckBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shutdownCheckBox.Name = "shutdownCheckBox";
            this.shutdownCheckBox.UseVisualStyleBackColor = true;
            // 
            // activeCheckBox
            // 
            resources.ApplyResources(this.activeCheckBox, "activeCheckBox");
            this.activeCheckBox.Checked = true;
            this.activeCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.activeCheckBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.activeCheckBox.Name = "activeCheckBox";
            this.activeCheckBox.UseVisualStyleBackColor = true;
            // 
            // nameTextBox
            // 
            resources.ApplyResources(this.nameTextBox, "nameTextBox");
            this.nameTextBox.Name = "nameTextBox";
            // 
            // folderFilterGroupBox
            // 
            resources.ApplyResources(this.folderFilterGroupBox, "folderFilterGroupBox");
            this.folderFilterGroupBox.Controls.Add(this.label5);
            this.folderFilterGroupBox.Controls.Add(this.delFolderButton);
            this.folderFilterGroupBox.Controls.Add(this.addFolderButton);
            this.folderFilterGroupBox.Controls.Add(this.excludefoldersListBox);
            this.folderFilterGroupBox.Name = "folderFilterGroupBox";
            this.folderFilterGroupBox.TabStop = false;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // delFolderButton
            // 
            resources.ApplyResources(this.delFolderButton, "delFolderButton");
            this.delFolderButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.delFolderButton.Name = "delFolderButton";
            this.delFolderButton.UseVisualStyleBackColor = true;
            this.delFolderButton.Click += new System.EventHandler(this.delFolderButton_Click);
            // 
            // addFolderButton
            // 
            resources.ApplyResources(this.addFolderButton, "addFolderButton");
            this.addFolderButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.addFolderButton.Name = "addFolderButton";
            this.addFolderButton.UseVisualStyleBackColor = true;
            this.addFolderButton.Click += new System.EventHandler(this.addFolderButton_Click);
            // 
            // excludefoldersListBox
            // 
            resources.ApplyResources(this.excludefoldersListBox, "excludefoldersListBox");
            this.excludefoldersListBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.excludefoldersListBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.excludefoldersListBox.FormattingEnabled = true;
            this.excludefoldersListBox.Name = "excludefoldersListBox";
            // 
            // fileFilterGroupBox
            // 
            resources.ApplyResources(this.fileFilterGroupBox, "fileFilterGroupBox");
            this.fileFilterGroupBox.Controls.Add(this.label1);
            this.fileFilterGroupBox.Controls.Add(this.SizeFilter);
            this.fileFilterGroupBox.Controls.Add(this.checkBoxSkipFilesBySize);
            this.fileFilterGroupBox.Controls.Add(this.checkBoxSkipFilesByDate);
            this.fileFilterGroupBox.Controls.Add(this.label30);
            this.fileFilterGroupBox.Controls.Add(this.dayFilter);
            this.fileFilterGroupBox.Controls.Add(this.dateTimePickerFilter);
            this.fileFilterGroupBox.Controls.Add(this.checkBoxSkipOlderFiles);
            this.fileFilterGroupBox.Controls.Add(this.label4);
            this.fileFilterGroupBox.Controls.Add(this.delExtensionButton);
            this.fileFilterGroupBox.Controls.Add(this.addExtensionButton);
            this.fileFilterGroupBox.Controls.Add(this.extensionsListBox);
            this.fileFilterGroupBox.Controls.Add(this.extensionTextBox);
            this.fileFilterGroupBox.Controls.Add(this.onlyFilesRadio);
            this.fileFilterGroupBox.Controls.Add(this.withoutFilesRadio);
            this.fileFilterGroupBox.Controls.Add(this.withoutFilterRadio);
            this.fileFilterGroupBox.Name = "fileFilterGroupBox";
            this.fileFilterGroupBox.TabStop = false;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // SizeFilter
            // 
            resources.ApplyResources(this.SizeFilter, "SizeFilter");
            this.SizeFilter.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.SizeFilter.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.SizeFilter.Name = "SizeFilter";
            this.SizeFilter.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // checkBoxSkipFilesBySize
            // 
            resources.ApplyResources(this.checkBoxSkipFilesBySize, "checkBoxSkipFilesBySize");
            this.checkBoxSkipFilesBySize.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBoxSkipFilesBySize.Name = "checkBoxSkipFilesBySize";
            this.checkBoxSkipFilesBySize.UseVisualStyleBackColor = true;
            this.checkBoxSkipFilesBySize.CheckedChanged += new System.EventHandler(this.checkBoxSkipFilesBySize_CheckedChanged);
            // 
            // checkBoxSkipFilesByDate
            // 
            resources.ApplyResources(this.checkBoxSkipFilesByDate, "checkBoxSkipFilesByDate");
            this.checkBoxSkipFilesByDate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBoxSkipFilesByDate.Name = "checkBoxSkipFilesByDate";
            this.checkBoxSkipFilesByDate.UseVisualStyleBackColor = true;
            this.checkBoxSkipFilesByDate.CheckedChanged += new System.EventHandler(this.checkBoxSkipFilesByDate_CheckedChanged);
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            // 
            // dayFilter
            // 
            resources.ApplyResources(this.dayFilter, "dayFilter");
            this.dayFilter.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.dayFilter.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.dayFilter.Name = "dayFilter";
            this.dayFilter.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // dateTimePickerFilter
            // 
            this.dateTimePickerFilter.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.dateTimePickerFilter, "dateTimePickerFilter");
            this.dateTimePickerFilter.Name = "dateTimePickerFilter";
            // 
            // checkBoxSkipOlderFiles
            // 
            resources.ApplyResources(this.checkBoxSkipOlderFiles, "checkBoxSkipOlderFiles");
            this.checkBoxSkipOlderFiles.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBoxSkipOlderFiles.Name = "checkBoxSkipOlderFiles";
            this.checkBoxSkipOlderFiles.UseVisualStyleBackColor = true;
            this.checkBoxSkipOlderFiles.CheckedChanged += new System.EventHandler(this.checkBoxSkipOlderFiles_CheckedChanged);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // delExtensionButton
            // 
            resources.ApplyResources(this.delExtensionButton, "delExtensionButton");
            this.delExtensionButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.delExtensionButton.Name = "delExtensionButton";
            this.delExtensionButton.UseVisualStyleBackColor = true;
            this.delExtensionButton.Click += new System.EventHandler(this.delExtensionButton_Click);
            // 
            // addExtensionButton
            // 
            resources.ApplyResources(this.addExtensionButton, "addExtensionButton");
            this.addExtensionButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.addExtensionButton.Name = "addExtensionButton";
            this.addExtensionButton.UseVisualStyleBackColor = true;
            this.addExtensionButton.Click += new System.EventHandler(this.addExtensionButton_Click);
            // 
            // extensionsListBox
            // 
            resources.ApplyResources(this.extensionsListBox, "extensionsListBox");
            this.extensionsListBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.extensionsListBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.extensionsListBox.FormattingEnabled = true;
            this.extensionsListBox.Name = "extensionsListBox";
            // 
            // extensionTextBox
            // 
            resources.ApplyResources(this.extensionTextBox, "extensionTextBox");
            this.extensionTextBox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.extensionTextBox.Name = "extensionTextBox";
            // 
            // onlyFilesRadio
            // 
            resources.ApplyResources(this.onlyFilesRadio, "onlyFilesRadio");
            this.onlyFilesRadio.Cursor = System.Windows.Forms.Cursors.Hand;
            this.onlyFilesRadio.Name = "onlyFilesRadio";
            this.onlyFilesRadio.UseVisualStyleBackColor = true;
            this.onlyFilesRadio.CheckedChanged += new System.EventHandler(this.onlyFilesRadio_CheckedChanged);
            // 
            // withoutFilesRadio
            // 
            resources.ApplyResources(this.withoutFilesRadio, "withoutFilesRadio");
            this.withoutFilesRadio.Cursor = System.Windows.Forms.Cursors.Hand;
            this.withoutFilesRadio.Name = "withoutFilesRadio";
            this.withoutFilesRadio.UseVisualStyleBackColor = true;
            this.withoutFilesRadio.CheckedChanged += new System.EventHandler(this.withoutFilesRadio_CheckedChanged);
            // 
            // withoutFilterRadio
            // 
            resources.ApplyResources(this.withoutFilterRadio, "withoutFilterRadio");
            this.withoutFilterRadio.Checked = true;
            this.withoutFilterRadio.Cursor = System.Windows.Forms.Cursors.Hand;
            this.withoutFilterRadio.Name = "withoutFilterRadio";
            this.withoutFilterRadio.TabStop = true;
            this.withoutFilterRadio.UseVisualStyleBackColor = true;
            this.withoutFilterRadio.CheckedChanged += new System.EventHandler(this.withoutFilterRadio_CheckedChanged);
            // 
            // hiddenFilesGroupBox
            // 
            resources.ApplyResources(this.hiddenFilesGroupBox, "hiddenFilesGroupBox");
            this.hiddenFilesGroupBox.Controls.Add(this.useVSSCheckBox);
            this.hiddenFilesGroupBox.Controls.Add(this.deleteProj);
            this.hiddenFilesGroupBox.Controls.Add(this.shutdownCheckBox);
            this.hiddenFilesGroupBox.Controls.Add(this.hiddenFilesCheckBox);
            this.hiddenFilesGroupBox.Controls.Add(this.activeCheckBox);
            this.hiddenFilesGroupBox.Name = "hiddenFilesGroupBox";
            this.hiddenFilesGroupBox.TabStop = false;
            // 
            // useVSSCheckBox
            // 
            this.useVSSCheckBox.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.useVSSCheckBox, "useVSSCheckBox");
            this.useVSSCheckBox.Name = "useVSSCheckBox";
            this.useVSSCheckBox.UseVisualStyleBackColor = true;
            // 
            // deleteProj
            // 
            resources.ApplyResources(this.deleteProj, "deleteProj");
            this.deleteProj.Cursor = System.Windows.Forms.Cursors.Hand;
            this.deleteProj.Name = "deleteProj";
            this.deleteProj.UseVisualStyleBackColor = true;
            this.deleteProj.Click += new System.EventHandler(this.deleteProj_Click);
            // 
            // hiddenFilesCheckBox
            // 
            resources.ApplyResources(this.hiddenFilesCheckBox, "hiddenFilesCheckBox");
            this.hiddenFilesCheckBox.Checked = true;
            this.hiddenFilesCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.hiddenFilesCheckBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hiddenFilesCheckBox.Name = "hiddenFilesCheckBox";
            this.hiddenFilesCheckBox.UseVisualStyleBackColor = true;
            // 
            // loginLabel
            // 
            resources.ApplyResources(this.loginLabel, "loginLabel");
            this.loginLabel.BackColor = System.Drawing.Color.MediumBlue;
            this.loginLabel.ForeColor = System.Drawing.Color.White;
            this.loginLabel.Name = "loginLabel";
            // 
            // bsnameLabel
            // 
            this.bsnameLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            resources.ApplyResources(this.bsnameLabel, "bsnameLabel");
            this.bsnameLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(75)))), ((int)(((byte)(44)))));
            this.bsnameLabel.Name = "bsnameLabel";
            // 
            // newProjectLabel
            // 
            resources.ApplyResources(this.newProjectLabel, "newProjectLabel");
            this.newProjectLabel.ForeColor = System.Drawing.Color.Silver;
            this.newProjectLabel.Name = "newProjectLabel";
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.labelError);
            this.groupBox1.Controls.Add(this.nameTextBox);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // labelError
            // 
            resources.ApplyResources(this.labelError, "labelError");
            this.labelError.Name = "labelError";
            // 
            // tabs_panelGeneral
            // 
            resources.ApplyResources(this.tabs_panelGeneral, "tabs_panelGeneral");
            this.tabs_panelGeneral.Controls.Add(this.groupBox2);
            this.tabs_panelGeneral.Controls.Add(this.gbBackupType);
            this.tabs_panelGeneral.Controls.Add(this.groupBox1);
            this.tabs_panelGeneral.Controls.Add(this.panelBWControl);
            this.tabs_panelGeneral.Name = "tabs_panelGeneral";
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.labelPlan);
            this.groupBox2.Controls.Add(this.dateTimePickerWeek);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.comboBoxWeekDay);
            this.groupBox2.Controls.Add(this.dateTimePickerDayTime);
            this.groupBox2.Controls.Add(this.radioButtonDefine);
            this.groupBox2.Controls.Add(this.radioButtonWeek);
            this.groupBox2.Controls.Add(this.radioButtonDay);
            this.groupBox2.Controls.Add(this.comboBoxMin);
            this.groupBox2.Controls.Add(this.radioButtonMin);
            this.groupBox2.Controls.Add(this.radioButtonNone);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // labelPlan
            // 
            this.labelPlan.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.labelPlan, "labelPlan");
            this.labelPlan.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(121)))), ((int)(((byte)(245)))));
            this.labelPlan.Name = "labelPlan";
            this.labelPlan.Click += new System.EventHandler(this.labelPlan_Click);
            // 
            // dateTimePickerWeek
            // 
            resources.ApplyResources(this.dateTimePickerWeek, "dateTimePickerWeek");
            this.dateTimePickerWeek.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePickerWeek.Name = "dateTimePickerWeek";
            this.dateTimePickerWeek.ShowUpDown = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // comboBoxWeekDay
            // 
            this.comboBoxWeekDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBoxWeekDay, "comboBoxWeekDay");
            this.comboBoxWeekDay.FormattingEnabled = true;
            this.comboBoxWeekDay.Items.AddRange(new object[] {
            resources.GetString("comboBoxWeekDay.Items"),
            resources.GetString("comboBoxWeekDay.Items1"),
            resources.GetString("comboBoxWeekDay.Items2"),
            resources.GetString("comboBoxWeekDay.Items3"),
            resources.GetString("comboBoxWeekDay.Items4"),
            resources.GetString("comboBoxWeekDay.Items5"),
            resources.GetString("comboBoxWeekDay.Items6")});
            this.comboBoxWeekDay.Name = "comboBoxWeekDay";
            // 
            // dateTimePickerDayTime
            // 
            resources.ApplyResources(this.dateTimePickerDayTime, "dateTimePickerDayTime");
            this.dateTimePickerDayTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePickerDayTime.Name = "dateTimePickerDayTime";
            this.dateTimePickerDayTime.ShowUpDown = true;
            // 
            // radioButtonDefine
            // 
            resources.ApplyResources(this.radioButtonDefine, "radioButtonDefine");
            this.radioButtonDefine.Name = "radioButtonDefine";
            this.radioButtonDefine.UseVisualStyleBackColor = true;
            this.radioButtonDefine.CheckedChanged += new System.EventHandler(this.radioButtonDefine_CheckedChanged);
            // 
            // radioButtonWeek
            // 
            resources.ApplyResources(this.radioButtonWeek, "radioButtonWeek");
            this.radioButtonWeek.Name = "radioButtonWeek";
            this.radioButtonWeek.UseVisualStyleBackColor = true;
            this.radioButtonWeek.CheckedChanged += new System.EventHandler(this.radioButtonWeek_CheckedChanged);
            // 
            // radioButtonDay
            // 
            resources.ApplyResources(this.radioButtonDay, "radioButtonDay");
            this.radioButtonDay.Name = "radioButtonDay";
            this.radioButtonDay.UseVisualStyleBackColor = true;
            this.radioButtonDay.CheckedChanged += new System.EventHandler(this.radioButtonDay_CheckedChanged);
            // 
            // comboBoxMin
            // 
            this.comboBoxMin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBoxMin, "comboBoxMin");
            this.comboBoxMin.FormattingEnabled = true;
            this.comboBoxMin.Items.AddRange(new object[] {
            resources.GetString("comboBoxMin.Items"),
            resources.GetString("comboBoxMin.Items1"),
            resources.GetString("comboBoxMin.Items2"),
            resources.GetString("comboBoxMin.Items3"),
            resources.GetString("comboBoxMin.Items4")});
            this.comboBoxMin.Name = "comboBoxMin";
            // 
            // radioButtonMin
            // 
            resources.ApplyResources(this.radioButtonMin, "radioButtonMin");
            this.radioButtonMin.Name = "radioButtonMin";
            this.radioButtonMin.UseVisualStyleBackColor = true;
            this.radioButtonMin.CheckedChanged += new System.EventHandler(this.radioButtonMin_CheckedChanged);
            // 
            // radioButtonNone
            // 
            resources.ApplyResources(this.radioButtonNone, "radioButtonNone");
            this.radioButtonNone.Checked = true;
            this.radioButtonNone.Name = "radioButtonNone";
            this.radioButtonNone.TabStop = true;
            this.radioButtonNone.UseVisualStyleBackColor = true;
            // 
            // gbBackupType
            // 
            resources.ApplyResources(this.gbBackupType, "gbBackupType");
            this.gbBackupType.Controls.Add(this.rbCustom);
            this.gbBackupType.Controls.Add(this.dbServerType);
            this.gbBackupType.Controls.Add(this.rbMSOutlook);
            this.gbBackupType.Controls.Add(this.rbLocal);
            this.gbBackupType.Name = "gbBackupType";
            this.gbBackupType.TabStop = false;
            // 
            // rbCustom
            // 
            resources.ApplyResources(this.rbCustom, "rbCustom");
            this.rbCustom.Name = "rbCustom";
            this.rbCustom.TabStop = true;
            this.rbCustom.UseVisualStyleBackColor = true;
            this.rbCustom.CheckedChanged += new System.EventHandler(this.rbCustom_CheckedChanged);
            // 
            // dbServerType
            // 
            this.dbServerType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.dbServerType, "dbServerType");
            this.dbServerType.FormattingEnabled = true;
            this.dbServerType.Name = "dbServerType";
            this.dbServerType.SelectedIndexChanged += new System.EventHandler(this.dbServerType_SelectedIndexChanged);
            // 
            // rbMSOutlook
            // 
            resources.ApplyResources(this.rbMSOutlook, "rbMSOutlook");
            this.rbMSOutlook.Name = "rbMSOutlook";
            this.rbMSOutlook.TabStop = true;
            this.rbMSOutlook.UseVisualStyleBackColor = true;
            this.rbMSOutlook.CheckedChanged += new System.EventHandler(this.rbMSOutlook_CheckedChanged);
            // 
            // rbLocal
            // 
            resources.ApplyResources(this.rbLocal, "rbLocal");
            this.rbLocal.Name = "rbLocal";
            this.rbLocal.TabStop = true;
            this.rbLocal.UseVisualStyleBackColor = true;
            this.rbLocal.CheckedChanged += new System.EventHandler(this.rbLocal_CheckedChanged);
            // 
            // panelBWControl
            // 
            resources.ApplyResources(this.panelBWControl, "panelBWControl");
            this.panelBWControl.Name = "panelBWControl";
            // 
            // tabs_panelAdvanced
            // 
            resources.ApplyResources(this.tabs_panelAdvanced, "tabs_panelAdvanced");
            this.tabs_panelAdvanced.Controls.Add(this.groupBox3);
            this.tabs_panelAdvanced.Controls.Add(this.groupBox11);
            this.tabs_panelAdvanced.Controls.Add(this.folderFilterGroupBox);
            this.tabs_panelAdvanced.Controls.Add(this.hiddenFilesGroupBox);
            this.tabs_panelAdvanced.Controls.Add(this.fileFilterGroupBox);
            this.tabs_panelAdvanced.Name = "tabs_panelAdvanced";
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Controls.Add(this.radioButtonlimitDays);
            this.groupBox3.Controls.Add(this.radioButtonVersions);
            this.groupBox3.Controls.Add(this.labelFullVersion);
            this.groupBox3.Controls.Add(this.numericUplFullVersion);
            this.groupBox3.Controls.Add(this.comboBoxDeduplicationType);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.numericUpDownVersionLimit);
            this.groupBox3.Controls.Add(this.checkBoxNonCompress);
            this.groupBox3.Controls.Add(this.checkBoxNonEncrypted);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // radioButtonlimitDays
            // 
            resources.ApplyResources(this.radioButtonlimitDays, "radioButtonlimitDays");
            this.radioButtonlimitDays.Name = "radioButtonlimitDays";
            this.radioButtonlimitDays.UseVisualStyleBackColor = true;
            // 
            // radioButtonVersions
            // 
            resources.ApplyResources(this.radioButtonVersions, "radioButtonVersions");
            this.radioButtonVersions.Checked = true;
            this.radioButtonVersions.Name = "radioButtonVersions";
            this.radioButtonVersions.TabStop = true;
            this.radioButtonVersions.UseVisualStyleBackColor = true;
            // 
            // labelFullVersion
            // 
            resources.ApplyResources(this.labelFullVersion, "labelFullVersion");
            this.labelFullVersion.Name = "labelFullVersion";
            // 
            // numericUplFullVersion
            // 
            resources.ApplyResources(this.numericUplFullVersion, "numericUplFullVersion");
            this.numericUplFullVersion.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUplFullVersion.Name = "numericUplFullVersion";
            this.toolTip.SetToolTip(this.numericUplFullVersion, resources.GetString("numericUplFullVersion.ToolTip"));
            this.numericUplFullVersion.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            // 
            // comboBoxDeduplicationType
            // 
            this.comboBoxDeduplicationType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDeduplicationType.FormattingEnabled = true;
            this.comboBoxDeduplicationType.Items.AddRange(new object[] {
            resources.GetString("comboBoxDeduplicationType.Items"),
            resources.GetString("comboBoxDeduplicationType.Items1"),
            resources.GetString("comboBoxDeduplicationType.Items2"),
            resources.GetString("comboBoxDeduplicationType.Items3"),
            resources.GetString("comboBoxDeduplicationType.Items4")});
            resources.ApplyResources(this.comboBoxDeduplicationType, "comboBoxDeduplicationType");
            this.comboBoxDeduplicationType.Name = "comboBoxDeduplicationType";
            this.comboBoxDeduplicationType.SelectedIndexChanged += new System.EventHandler(this.comboBoxDeduplicationType_SelectedIndexChanged);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // numericUpDownVersionLimit
            // 
            resources.ApplyResources(this.numericUpDownVersionLimit, "numericUpDownVersionLimit");
            this.numericUpDownVersionLimit.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUpDownVersionLimit.Name = "numericUpDownVersionLimit";
            this.numericUpDownVersionLimit.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // checkBoxNonCompress
            // 
            this.checkBoxNonCompress.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.checkBoxNonCompress, "checkBoxNonCompress");
            this.checkBoxNonCompress.Name = "checkBoxNonCompress";
            this.checkBoxNonCompress.UseVisualStyleBackColor = true;
            this.checkBoxNonCompress.CheckedChanged += new System.EventHandler(this.checkBoxNonCompress_CheckedChanged);
            // 
            // checkBoxNonEncrypted
            // 
            this.checkBoxNonEncrypted.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.checkBoxNonEncrypted, "checkBoxNonEncrypted");
            this.checkBoxNonEncrypted.Name = "checkBoxNonEncrypted";
            this.checkBoxNonEncrypted.UseVisualStyleBackColor = true;
            // 
            // groupBox11
            // 
            resources.ApplyResources(this.groupBox11, "groupBox11");
            this.groupBox11.Controls.Add(this.label28);
            this.groupBox11.Controls.Add(this.label29);
            this.groupBox11.Controls.Add(this.impersonationPassword);
            this.groupBox11.Controls.Add(this.impersonationUser);
            this.groupBox11.Controls.Add(this.impersonationEnabled);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.TabStop = false;
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // impersonationPassword
            // 
            resources.ApplyResources(this.impersonationPassword, "impersonationPassword");
            this.impersonationPassword.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.impersonationPassword.Name = "impersonationPassword";
            this.impersonationPassword.UseSystemPasswordChar = true;
            // 
            // impersonationUser
            // 
            resources.ApplyResources(this.impersonationUser, "impersonationUser");
            this.impersonationUser.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.impersonationUser.Name = "impersonationUser";
            this.toolTip.SetToolTip(this.impersonationUser, resources.GetString("impersonationUser.ToolTip"));
            // 
            // impersonationEnabled
            // 
            this.impersonationEnabled.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.impersonationEnabled, "impersonationEnabled");
            this.impersonationEnabled.Name = "impersonationEnabled";
            this.impersonationEnabled.UseVisualStyleBackColor = true;
            this.impersonationEnabled.CheckedChanged += new System.EventHandler(this.impersonationEnabled_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.pictureBox1);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.flatButtonCancel);
            this.panel2.Controls.Add(this.flatButtonOk);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // flatButtonCancel
            // 
            this.flatButtonCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(142)))), ((int)(((byte)(251)))));
            this.flatButtonCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.flatButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.flatButtonCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(121)))), ((int)(((byte)(237)))));
            this.flatButtonCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(142)))), ((int)(((byte)(251)))));
            this.flatButtonCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(142)))), ((int)(((byte)(251)))));
            resources.ApplyResources(this.flatButtonCancel, "flatButtonCancel");
            this.flatButtonCancel.ForeColor = System.Drawing.Color.White;
            this.flatButtonCancel.Name = "flatButtonCancel";
            this.flatButtonCancel.UseVisualStyleBackColor = false;
            // 
            // flatButtonOk
            // 
            this.flatButtonOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(142)))), ((int)(((byte)(251)))));
            this.flatButtonOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.flatButtonOk.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(121)))), ((int)(((byte)(237)))));
            this.flatButtonOk.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(142)))), ((int)(((byte)(251)))));
            this.flatButtonOk.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(142)))), ((int)(((byte)(251)))));
            resources.ApplyResources(this.flatButtonOk, "flatButtonOk");
            this.flatButtonOk.ForeColor = System.Drawing.Color.White;
            this.flatButtonOk.Name = "flatButtonOk";
            this.flatButtonOk.UseVisualStyleBackColor = false;
            this.flatButtonOk.Click += new System.EventHandler(this.okButton_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // flatButtonTab4
            // 
            this.flatButtonTab4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(142)))), ((int)(((byte)(251)))));
            this.flatButtonTab4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.flatButtonTab4.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(121)))), ((int)(((byte)(237)))));
            this.flatButtonTab4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(142)))), ((int)(((byte)(251)))));
            this.flatButtonTab4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(142)))), ((int)(((byte)(251)))));
            resources.ApplyResources(this.flatButtonTab4, "flatButtonTab4");
            this.flatButtonTab4.ForeColor = System.Drawing.Color.White;
            this.flatButtonTab4.Name = "flatButtonTab4";
            this.flatButtonTab4.UseVisualStyleBackColor = false;
            this.flatButtonTab4.Click += new System.EventHandler(this.flatButtonTab4_Click);
            // 
            // flatButtonTab1
            // 
            this.flatButtonTab1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(142)))), ((int)(((byte)(251)))));
            this.flatButtonTab1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.flatButtonTab1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(121)))), ((int)(((byte)(237)))));
            this.flatButtonTab1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(142)))), ((int)(((byte)(251)))));
            this.flatButtonTab1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(142)))), ((int)(((byte)(251)))));
            resources.ApplyResources(this.flatButtonTab1, "flatButtonTab1");
            this.flatButtonTab1.ForeColor = System.Drawing.Color.White;
            this.flatButtonTab1.Name = "flatButtonTab1";
            this.flatButtonTab1.UseVisualStyleBackColor = false;
            this.flatButtonTab1.Click += new System.EventHandler(this.flatButtonTab1_Click);
            // 
            // BackupWizzard
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.flatButtonTab4);
            this.Controls.Add(this.flatButtonTab1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.newProjectLabel);
            this.Controls.Add(this.bsnameLabel);
            this.Controls.Add(this.tabs_panelGeneral);
            this.Controls.Add(this.tabs_panelAdvanced);
            this.DoubleBuffered = true;
            this.Name = "BackupWizzard";
            this.TransparencyKey = System.Drawing.Color.Fuchsia;
            this.Shown += new System.EventHandler(this.BackupWizzard_Shown);
            this.folderFilterGroupBox.ResumeLayout(false);
            this.fileFilterGroupBox.ResumeLayout(false);
            this.fileFilterGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SizeFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dayFilter)).EndInit();
            this.hiddenFilesGroupBox.ResumeLayout(false);
            this.hiddenFilesGroupBox.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabs_panelGeneral.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.gbBackupType.ResumeLayout(false);
            this.gbBackupType.PerformLayout();
            this.tabs_panelAdvanced.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUplFullVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVersionLimit)).EndInit();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckBox shutdownCheckBox;

        private System.Windows.Forms.CheckBox activeCheckBox;
        private System.Windows.Forms.CheckBox hiddenFilesCheckBox;
        private System.Windows.Forms.GroupBox hiddenFilesGroupBox;
        private System.Windows.Forms.GroupBox fileFilterGroupBox;
        private System.Windows.Forms.RadioButton onlyFilesRadio;
        private System.Windows.Forms.RadioButton withoutFilesRadio;
        private System.Windows.Forms.RadioButton withoutFilterRadio;
        private System.Windows.Forms.TextBox nameTextBox;
        private System.Windows.Forms.Button addExtensionButton;
        private System.Windows.Forms.ListBox extensionsListBox;
        private System.Windows.Forms.TextBox extensionTextBox;
        private System.Windows.Forms.Button delExtensionButton;
        private System.Windows.Forms.GroupBox folderFilterGroupBox;
        private System.Windows.Forms.Button delFolderButton;
        private System.Windows.Forms.Button addFolderButton;
        private System.Windows.Forms.ListBox excludefoldersListBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label loginLabel;
        private System.Windows.Forms.Label bsnameLabel;
        private System.Windows.Forms.Label newProjectLabel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel tabs_panelGeneral;
        private System.Windows.Forms.Panel tabs_panelAdvanced;
        private System.Windows.Forms.Button deleteProj;

        #region Internal Used

        #region Main Backup Type
        private System.Windows.Forms.ComboBox dbServerType;
        private System.Windows.Forms.GroupBox gbBackupType;
        private System.Windows.Forms.RadioButton rbCustom;
        private System.Windows.Forms.RadioButton rbMSOutlook;
        private System.Windows.Forms.RadioButton rbLocal;

        #endregion Main Backup Type

        #endregion Internal Used
        private System.Windows.Forms.CheckBox useVSSCheckBox;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;



        private System.Windows.Forms.CheckBox checkBoxSkipOlderFiles;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.NumericUpDown dayFilter;
        private System.Windows.Forms.DateTimePicker dateTimePickerFilter;
        private System.Windows.Forms.CheckBox checkBoxSkipFilesByDate;

        #region New Form
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private Client.ClientApplication.Controls.FlatButton flatButtonCancel;
        private Client.ClientApplication.Controls.FlatButton flatButtonOk;
        private Client.ClientApplication.Controls.FlatButton flatButtonTab1;
        private Client.ClientApplication.Controls.FlatButton flatButtonTab4;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label labelError;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DateTimePicker dateTimePickerDayTime;
        private System.Windows.Forms.RadioButton radioButtonDefine;
        private System.Windows.Forms.RadioButton radioButtonWeek;
        private System.Windows.Forms.RadioButton radioButtonDay;
        private System.Windows.Forms.ComboBox comboBoxMin;
        private System.Windows.Forms.RadioButton radioButtonMin;
        private System.Windows.Forms.RadioButton radioButtonNone;
        private System.Windows.Forms.Label labelPlan;
        private System.Windows.Forms.DateTimePicker dateTimePickerWeek;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxWeekDay;
        private System.Windows.Forms.ToolTip toolTip;
        public System.Windows.Forms.TextBox impersonationPassword;
        public System.Windows.Forms.TextBox impersonationUser;
        public System.Windows.Forms.CheckBox impersonationEnabled;
        #endregion
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown SizeFilter;
        private System.Windows.Forms.CheckBox checkBoxSkipFilesBySize;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.NumericUpDown numericUpDownVersionLimit;
        public System.Windows.Forms.CheckBox checkBoxNonCompress;
        public System.Windows.Forms.CheckBox checkBoxNonEncrypted;
        private System.Windows.Forms.ComboBox comboBoxDeduplicationType;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label labelFullVersion;
        private System.Windows.Forms.NumericUpDown numericUplFullVersion;
        private System.Windows.Forms.Panel panelBWControl;
        private System.Windows.Forms.RadioButton radioButtonlimitDays;
        private System.Windows.Forms.RadioButton radioButtonVersions;
    }
}
