/*
 * Provides the backup-wizard page where the user lists Outlook data files and can pick a folder,
 * then writes those choices into a BackupSet. SetBackupSet loads the set's '?'-joined file string
 * into the list box and its folder into the text box. UpdateBackupSet joins the list back with '?'
 * and stores a single path item for outlook.pst, placed under the folder when one is given.
 * ValidateControl requires at least one listed file and, when a folder is given, proves it
 * writable. Before showing the file picker, the code seeds its start directory from per-user
 * registry catalog entries.
 */
using System;
using System.IO;
using System.Windows.Forms;

using System.Collections.Generic;

using Pelridor.Client.Common.Entities;

using Microsoft.Win32;
using OpenFileDialog = System.Windows.Forms.OpenFileDialog;



using Pelridor.Properties;

namespace Pelridor.Client.ClientApplication.Controls
{
    public class BWMsOutlookControl : BackupWizardControl
    {
        // Data Members
        #region Data Members
        private BackupSet backupSet;
        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panelOutlook;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.ListBox checkedListBoxOutlook;
        private System.Windows.Forms.Button buttonOutLookDel;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Button buttonOutlookFileSel;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.TextBox outlook_Folder;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Button buttonOutlookFolderSel;
        private System.Windows.Forms.Label outlook_Error;

        // Constructors
        #region Constructors
        public BWMsOutlookControl()
        {
            InitializeComponent();
        }
        #endregion
        // Methods

        public override void SetBackupSet(BackupSet value)
        {
            // Clear data files
            checkedListBoxOutlook.Items.Clear();
            // Set BackupSet
            this.backupSet = value;
            // Check for any data files
            if (backupSet.Outlook_File == null)
            {
                // With no stored file string the list stays empty and only the folder is restored.
                outlook_Folder.Text = backupSet.Outlook_Folder;
                return;
            }

            // Add data files
            string[] files = backupSet.Outlook_File.Split(new char[] { '?' });
            foreach (string file in files)
            {
                this.checkedListBoxOutlook.Items.Add(file);
            }
            outlook_Folder.Text = backupSet.Outlook_Folder;

        }

        public override void UpdateBackupSet()
        {
            // Store data files
            this.backupSet.Outlook_File = this.getOutlookFileAsString();
            this.backupSet.Outlook_Folder = this.outlook_Folder.Text;
            // With no folder the path item is the bare name "outlook.pst"; with folder C:\Bk it
            // becomes C:\Bk\outlook.pst.
            if (String.IsNullOrEmpty(this.outlook_Folder.Text))
                this.backupSet.PathItem = new PathItem[] { new PathItem("outlook.pst") };
            else
                this.backupSet.PathItem = new PathItem[] { new PathItem(Path.Combine(this.backupSet.Outlook_Folder, "outlook.pst")) };

            // Dont use VSS
            this.backupSet.UseVSS = false;
        }

        /// <summary>
        /// Stops at the first failing check, shows its message in the red label and returns false;
        /// an empty list fails before the folder is tested.
        /// </summary>
        public override bool ValidateControl()
        {
            // Validate Outlook page
            if (this.checkedListBoxOutlook.Items.Count == 0)
            {
                // Missing local database paths
                this.SetOutlookError(AppResources.MSG_SELECT_PATH_TO_DATA_FILE);
                return false;
            }
            if (!String.IsNullOrEmpty(this.outlook_Folder.Text)) {
		try
		{
			// The GUID in "N" format gives a hyphen-free unique name, so the probe cannot collide
			// with an existing file. Any exception from the write or the delete, such as a missing
			// folder or no permission, marks the folder unusable.
			string PstFile = Path.Combine(this.outlook_Folder.Text,"test_" + Guid.NewGuid().ToString("N") + ".tmp");
			File.WriteAllText(PstFile,"test");
			File.Delete(PstFile);
		} catch {
			this.SetOutlookError(AppResources.DBFOLDERERROR);
			return false;
		}
	    }

            return true;
        }

        /// <summary>
        /// Tries the Office 12.0 catalog key first, then the 14.0 search catalog key. It uses the
        /// directory of the first listed file that exists on disk; if neither key yields one, the
        /// dialog opens at its default location.
        /// </summary>
        private void buttonOutlookFileSel_Click(object sender, EventArgs e)
        {
            // Find default data file path based on the extension
            string[] files = findOutlookFiles(@"Software\Microsoft\Office\12.0\Outlook\Catalog");

            string initialDir = string.Empty;

            if ( files.Length > 0 )
            {
                foreach (string file in files)
                {
                    // File may not exist, strange but true...
                    if ( File.Exists(file) )
                    {
                        initialDir = Path.GetDirectoryName(file);
                        break;
                    }
                }
            }

            if ( initialDir == string.Empty )
            {
                // Maybe Outlook 2010???
                files = findOutlookFiles(@"Software\Microsoft\Office\14.0\Outlook\Search\Catalog");
                if (files.Length > 0)
                {
                    foreach (string file in files)
                    {
                        // File may not exist, strange but true...
                        if (File.Exists(file))
                        {
                            initialDir = Path.GetDirectoryName(file);
                            break;
                        }
                    }
                }
            }
            // Setup dialog and show it
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = AppResources.FILES_APP_OUTLOOK;
            // RestoreDirectory puts the process working directory back after the dialog closes.
            dialog.RestoreDirectory = true;
            dialog.CheckFileExists = true;
            dialog.Title = AppResources.SELECT_OUTLOOK_PATH;
            if (initialDir != string.Empty)
            {
                dialog.InitialDirectory = initialDir;
            }

            using (dialog)
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                // A path already listed is rejected with a message box, so the list never gets an
                // exact duplicate through this button.
                if (FindOutlookFile(dialog.FileName))
                {
                    // Vis fejl og exit
                    MessageBox.Show(this, AppResources.Outlook_Exist_Error, AppResources.ERROR,MessageBoxButtons.OK,MessageBoxIcon.Error);
                    return;
                }
                this.checkedListBoxOutlook.Items.Add(dialog.FileName);
            }
        }

        /// <summary>
        /// Compares each item's ToString with plain string equality, so paths differing only in
        /// letter case count as different.
        /// </summary>
        private bool FindOutlookFile(string file)
        {
            for (int i=0;i<this.checkedListBoxOutlook.Items.Count;i++)
            {
                if (this.checkedListBoxOutlook.Items[i].ToString() == file)
                {
                    return true;
                }
            }
            return false;
        }
        
        /// <summary>
        /// Reads the value names, not their data, under the given HKCU key. Names where
        /// "Outlook.pst" appears after the first character are inserted at the front, each later
        /// one ahead of earlier ones, and other names are appended in registry order. A missing key
        /// gives an empty array.
        /// </summary>
        public static string[] findOutlookFiles(string key)
        {
            var co = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(key);
            List<string> files = new List<string>();
            if (co != null)
            {
                foreach (var valueName in co.GetValueNames())
                {
                    if (!String.IsNullOrEmpty(valueName))
                    {
                        if (0 < valueName.IndexOf("Outlook.pst"))
                        {
                            files.Insert(0, valueName);
                        }
                        else
                        {
                            files.Add(valueName);
                        }
                    }
                }
                // Releases the registry key handle once the names are collected.
                co.Close();
            }
            return files.ToArray();
        }

        private void buttonOutlookFolderSel_Click(object sender, EventArgs e)
        {
            // Setup dialog and show it
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Cancelling the dialog leaves the current folder text unchanged.
                this.outlook_Folder.Text = dialog.SelectedPath;
            }
        }

        private void buttonOutLookDel_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.checkedListBoxOutlook.SelectedItems.Count; i++) {
                this.checkedListBoxOutlook.Items.Remove(this.checkedListBoxOutlook.SelectedItems[i]);
            }
        }

        /// <summary>
        /// Puts '?' only between entries, the inverse of the split in SetBackupSet, so an empty
        /// list yields "" rather than null.
        /// </summary>
        private string getOutlookFileAsString()
        {
            string files = "";
            for (int i = 0; i < this.checkedListBoxOutlook.Items.Count; i++)
            {
                if (files.Length > 0)
                {
                    files += "?";
                }
                files += this.checkedListBoxOutlook.Items[i].ToString();
            }
            return files;
        }

        private void SetOutlookError(string text)
        {
            // Nothing in this control hides the label again once it is shown.
            this.outlook_Error.Text = text;
            this.outlook_Error.Visible = true;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on an explicit Dispose, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Texts, sizes and positions come from this type's resource file through ApplyResources,
        /// while the event wiring is set here in code.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BWMsOutlookControl));
            this.panelOutlook = new System.Windows.Forms.Panel();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.checkedListBoxOutlook = new System.Windows.Forms.ListBox();
            this.buttonOutLookDel = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.buttonOutlookFileSel = new System.Windows.Forms.Button();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.outlook_Folder = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.buttonOutlookFolderSel = new System.Windows.Forms.Button();
            this.outlook_Error = new System.Windows.Forms.Label();
            this.panelOutlook.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelOutlook
            // 
            resources.ApplyResources(this.panelOutlook, "panelOutlook");
            this.panelOutlook.Controls.Add(this.groupBox8);
            this.panelOutlook.Name = "panelOutlook";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.groupBox10);
            this.groupBox8.Controls.Add(this.groupBox9);
            this.groupBox8.Controls.Add(this.outlook_Error);
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.checkedListBoxOutlook);
            this.groupBox10.Controls.Add(this.buttonOutLookDel);
            this.groupBox10.Controls.Add(this.label21);
            this.groupBox10.Controls.Add(this.buttonOutlookFileSel);
            resources.ApplyResources(this.groupBox10, "groupBox10");
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.TabStop = false;
            // 
            // checkedListBoxOutlook
            // 
            this.checkedListBoxOutlook.FormattingEnabled = true;
            resources.ApplyResources(this.checkedListBoxOutlook, "checkedListBoxOutlook");
            this.checkedListBoxOutlook.Name = "checkedListBoxOutlook";
            // 
            // buttonOutLookDel
            // 
            resources.ApplyResources(this.buttonOutLookDel, "buttonOutLookDel");
            this.buttonOutLookDel.Name = "buttonOutLookDel";
            this.buttonOutLookDel.UseVisualStyleBackColor = true;
            this.buttonOutLookDel.Click += new System.EventHandler(this.buttonOutLookDel_Click);
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // buttonOutlookFileSel
            // 
            this.buttonOutlookFileSel.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.buttonOutlookFileSel, "buttonOutlookFileSel");
            this.buttonOutlookFileSel.Name = "buttonOutlookFileSel";
            this.buttonOutlookFileSel.UseVisualStyleBackColor = true;
            this.buttonOutlookFileSel.Click += new System.EventHandler(this.buttonOutlookFileSel_Click);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.outlook_Folder);
            this.groupBox9.Controls.Add(this.label27);
            this.groupBox9.Controls.Add(this.buttonOutlookFolderSel);
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            // 
            // outlook_Folder
            // 
            this.outlook_Folder.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.outlook_Folder, "outlook_Folder");
            this.outlook_Folder.Name = "outlook_Folder";
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // buttonOutlookFolderSel
            // 
            this.buttonOutlookFolderSel.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.buttonOutlookFolderSel, "buttonOutlookFolderSel");
            this.buttonOutlookFolderSel.Name = "buttonOutlookFolderSel";
            this.buttonOutlookFolderSel.UseVisualStyleBackColor = true;
            this.buttonOutlookFolderSel.Click += new System.EventHandler(this.buttonOutlookFolderSel_Click);
            // 
            // outlook_Error
            // 
            resources.ApplyResources(this.outlook_Error, "outlook_Error");
            this.outlook_Error.ForeColor = System.Drawing.Color.Red;
            this.outlook_Error.Name = "outlook_Error";
            // 
            // BWMsOutlookControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panelOutlook);
            this.Name = "BWMsOutlookControl";
            this.panelOutlook.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
