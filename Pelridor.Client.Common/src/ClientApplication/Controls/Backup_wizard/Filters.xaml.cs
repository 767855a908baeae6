/*
 * Edits a backup set's extension filter, its excluded directories and its skip-by-age,
 * skip-by-date and skip-by-size settings, using WPF controls and three hosted WinForms inputs.
 * SetBackupSet stores the set and calls SetFilters, which copies the set's values into the
 * controls and into two private lists. The add and delete handlers change those lists and rebind
 * their list boxes. UpdateBackuSet later writes the radio buttons, check boxes, inputs and lists
 * back into the same stored set, so SetBackupSet must run first. The Checked handlers enable or
 * disable inputs, and they keep the older-than and modified-before options from being checked
 * together.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Forms;
using System.Linq;
using Pelridor.Client.ClientApplication.Controls.Backup_wizard.WinformsControls;

namespace Pelridor.Client.ClientApplication.Controls.Backup_wizard
{
    /// <summary>
    /// Interaction logic for Filters.xaml
    /// </summary>
    public partial class Filters : BackupWizardControl
    {
        private static NLog.Logger nlogger = NLog.LogManager.GetCurrentClassLogger();

        private Common.Entities.BackupSet.BackupType _backupType;
        /// <summary>
        /// Set by SetBackupSet and changed in place by UpdateBackuSet and its helpers. It stays
        /// null until SetBackupSet runs.
        /// </summary>
        private Common.Entities.BackupSet _backupSet;

        /// <summary>
        /// These WinForms controls are created in the constructor and hosted in the wfHost
        /// elements. The fields keep typed access for reading and setting values.
        /// </summary>
        private WFNumericUpDown numUpDownLargerThan;
        private WFDateTimePicker dateTimePickerModifiedBefore;
        private WFNumericUpDown numUpDownOlderThan;
        
        /// <summary>
        /// These lists back the two list boxes. SetFilters replaces both with fresh lists, so each
        /// load starts from the set's arrays rather than from earlier edits.
        /// </summary>
        private List<string> _listOfFileExtension = new List<string>();
        private List<string> _listOfPathsToExclude = new List<string>();

        private enum FilesFilter { None, WithoutSpecified, OnlySpecified };

        public Filters()
        {
            InitializeComponent();
            this.numUpDownLargerThan = new WFNumericUpDown();
            this.wfHostNumericUpDownLargerThan.Child = this.numUpDownLargerThan;

            this.dateTimePickerModifiedBefore = new WFDateTimePicker();
            this.wfHostDateTimePickerModifiedBefore.Child = this.dateTimePickerModifiedBefore;

            this.numUpDownOlderThan = new WFNumericUpDown();
            this.wfHostNumericUpDownOlderThan.Child = this.numUpDownOlderThan;

            radioButtonWithoutFilesFilter.IsChecked = true;
        }

        public override void SetBackupSet(Common.Entities.BackupSet value)
        {
            _backupSet = value;
            SetFilters(_backupSet);
        }

        public override void UpdateBackuSet()
        {
            // Every helper writes through _backupSet, so calling this before SetBackupSet throws
            // at the first helper.
            UpdateFileFilters();
            UpdateSkipFiles();
            UpdateDirectoriesFilter();
        }

        private void UpdateFileFilters()
        {
            // With no filter chosen, the set gets an empty extension array even if the in-memory
            // list still holds entries.
            if (radioButtonWithoutFilesFilter.IsChecked.Value)
            {
                _backupSet.Filter.IncludeFilter = false;
                _backupSet.Filter.FileExtension = new string[] {};
                return;
            }

            // IncludeFilter becomes true only for the OnlySpecified button. Both remaining choices
            // keep the listed entries.
            if (radioButtonWithoutSpecifiedFiles.IsChecked.Value)
            {
                _backupSet.Filter.IncludeFilter = false;
            }
            else if (radioButtonOnlySpecifiedFiles.IsChecked.Value)
            {
                _backupSet.Filter.IncludeFilter = true;
            }

            // A new array is built from the list, so later edits to the list do not reach the set
            // until the next update.
            _backupSet.Filter.FileExtension = new string[_listOfFileExtension.Count];
            for (int i = 0; i < _listOfFileExtension.Count; i++)
            {
                _backupSet.Filter.FileExtension[i] = _listOfFileExtension[i];
            }
        }

        private void UpdateSkipFiles()
        {
            // Each flag is copied even when it is false. Its matching value (DayFilter, DateFilter
            // or SizeFilter) is written only when the flag is set, so an unchecked option keeps
            // the value the set already held.
            _backupSet.SkipOlderFiles = checkBoxSkipFilesOlderThan.IsChecked.Value;
            if (_backupSet.SkipOlderFiles)
            {
                _backupSet.DayFilter = numUpDownOlderThan.GetValueInt();
            }
            _backupSet.SkipFilesByDate = checkBoxSkipFilesModifiedBefore.IsChecked.Value;
            if (_backupSet.SkipFilesByDate)
            {
                // Only the date part is kept. Rebuilding from Ticks gives a DateTime whose Kind is
                // Unspecified.
                _backupSet.DateFilter = new DateTime(dateTimePickerModifiedBefore.GetCurrentValue().Date.Ticks);
            }
            _backupSet.SkipFilesBySize = checkBoxSkipFilesLargerThan.IsChecked.Value;
            if (_backupSet.SkipFilesBySize)
            {
                // The input is in gigabytes, so 2 becomes 2 * 1024^3 = 2147483648 bytes. The L
                // suffixes make the product long, so values past int range do not overflow.
                _backupSet.SizeFilter = numUpDownLargerThan.GetValueInt() * 1024L * 1024L * 1024L;
            }
        }

        private void UpdateDirectoriesFilter()
        {
            _backupSet.Filter.DirExcludePattern = new string[_listOfPathsToExclude.Count];
            for (int i = 0; i < _listOfPathsToExclude.Count; i++)
            {
                _backupSet.Filter.DirExcludePattern[i] = _listOfPathsToExclude[i];
            }
        }

        public override bool ValidateControl()
        {
            return false;
        }

        public override void Clear()
        {
        }

        public override void SetType(Common.Entities.BackupSet.BackupType value)
        {
            _backupType = value;
        }

        private void buttonFilesAdd_Click(object sender, RoutedEventArgs e)
        {
            // Empty text is ignored. Whitespace and duplicate entries are added exactly as typed.
            if (!textBoxFilesOrExtensions.Text.Equals(""))
            {
                _listOfFileExtension.Add(textBoxFilesOrExtensions.Text);
                UpdateListOfFileExtension();
            }
        }

        private void UpdateListOfFileExtension()
        {
            // Clearing ItemsSource first makes the ListBox re-read the same List instance, because
            // a List raises no change notifications.
            listBoxFilesOrExtensions.ItemsSource = null;
            listBoxFilesOrExtensions.ItemsSource = _listOfFileExtension;
        }

        private void buttonFilesDelete_Click(object sender, RoutedEventArgs e)
        {
            if (listBoxFilesOrExtensions.Items.Count > 0 && listBoxFilesOrExtensions.SelectedValue != null)
            {
                // Remove drops only the first matching string, so one of two duplicate entries
                // stays.
                _listOfFileExtension.Remove(listBoxFilesOrExtensions.SelectedValue.ToString());
                UpdateListOfFileExtension();
            }
        }

        private void buttonAddDirectory_Click(object sender, RoutedEventArgs e)
        {
            using (FolderBrowserDialog folderBrowser = new FolderBrowserDialog())
            {
                // A cancelled dialog adds nothing, and the using block disposes the dialog either
                // way.
                if (folderBrowser.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    _listOfPathsToExclude.Add(folderBrowser.SelectedPath);
                    UpdatelistOfPathsToExclude();
                }
            }
        }

        private void buttonDeleteDirectory_Click(object sender, RoutedEventArgs e)
        {
            if (listBoxDirectoryFilter.Items.Count > 0 && listBoxDirectoryFilter.SelectedValue != null)
            {
                _listOfPathsToExclude.Remove(listBoxDirectoryFilter.SelectedValue.ToString());
                UpdatelistOfPathsToExclude();
            }
        }

        private void UpdatelistOfPathsToExclude()
        {
            listBoxDirectoryFilter.ItemsSource = null;
            listBoxDirectoryFilter.ItemsSource = _listOfPathsToExclude;
        }

        internal void SetFilters(Common.Entities.BackupSet backupSet)
        {
            // A missing Filter is created on the passed set itself, so loading can change that
            // set.
            if (backupSet.Filter == null)
            {
                backupSet.Filter = new Common.Entities.Filter();
            }

            textBoxFilesOrExtensions.Text = String.Empty;
            _listOfFileExtension = new List<string>();
            // A non-empty extension array selects one of the two filtering buttons from
            // IncludeFilter. An empty array selects no filter, whatever IncludeFilter holds.
            if (backupSet.Filter != null && backupSet.Filter.FileExtension.Count() != 0)
            {
                if (backupSet.Filter.IncludeFilter)
                {
                    radioButtonOnlySpecifiedFiles.IsChecked = true;
                }
                else if (!backupSet.Filter.IncludeFilter)
                {
                    radioButtonWithoutSpecifiedFiles.IsChecked = true;
                }

                foreach (string file in backupSet.Filter.FileExtension)
                {
                    _listOfFileExtension.Add(file);
                }
                listBoxFilesOrExtensions.ItemsSource = _listOfFileExtension;
            }
            else
            {
                radioButtonWithoutFilesFilter.IsChecked = true;
                listBoxFilesOrExtensions.ItemsSource = _listOfFileExtension;
            }

            // All three boxes are cleared first so a previously loaded set leaves nothing checked.
            // A set flag whose DayFilter or DateFilter is null makes .Value throw
            // InvalidOperationException.
            checkBoxSkipFilesOlderThan.IsChecked = false;
            checkBoxSkipFilesModifiedBefore.IsChecked = false;
            checkBoxSkipFilesLargerThan.IsChecked = false;
            if (backupSet.SkipOlderFiles)
            {
                checkBoxSkipFilesOlderThan.IsChecked = true;
                numUpDownOlderThan.SetValue(backupSet.DayFilter.Value);
            }
            if (backupSet.SkipFilesByDate)
            {
                checkBoxSkipFilesModifiedBefore.IsChecked = true;
                dateTimePickerModifiedBefore.SetCurrentValue(new DateTime(backupSet.DateFilter.Value.Ticks));
            }
            if (backupSet.SkipFilesBySize)
            {
                checkBoxSkipFilesLargerThan.IsChecked = true;
                // The size is shown in whole gigabytes, clamped to 1 through 60. For example, 500
                // MB shows 1, 100 GB shows 60, and 5.5 GB (5905580032 bytes) truncates to 5.
                if (backupSet.SizeFilter < 1024L * 1024L * 1024L)
                {
                    numUpDownLargerThan.SetValue(1);
                }
                else if (backupSet.SizeFilter > 60L * 1024L * 1024L * 1024L)
                {
                    numUpDownLargerThan.SetValue(60);
                }
                else
                {
                    numUpDownLargerThan.SetValue(((backupSet.SizeFilter / 1024L) / 1024L / 1024L).Value);
                }
            }
            _listOfPathsToExclude = new List<string>();
            if (backupSet.Filter.DirExcludePattern.Count() != 0)
            {
                foreach (string directory in backupSet.Filter.DirExcludePattern)
                {
                    _listOfPathsToExclude.Add(directory);
                }
                // The ListBox is rebound to the new list whether or not paths exist.
                listBoxDirectoryFilter.ItemsSource = _listOfPathsToExclude;
            }
            else
            {
                listBoxDirectoryFilter.ItemsSource = _listOfPathsToExclude;
            }
        }

        public string GetErrorMessage()
        {
            return "filters error message";
        }

        private void radioButtonWithoutFilesFilter_Checked(object sender, RoutedEventArgs e)
        {
            // Choosing no filter disables the extension inputs but leaves the list contents.
            // UpdateFileFilters then writes an empty array instead of them.
            if (radioButtonWithoutFilesFilter.IsChecked.Value)
            {
                buttonFilesAdd.IsEnabled = false;
                buttonFilesDelete.IsEnabled = false;
                textBoxFilesOrExtensions.IsEnabled = false;
                listBoxFilesOrExtensions.IsEnabled = false;
            }
        }

        private void radioButtonWithoutSpecifiedFiles_Checked(object sender, RoutedEventArgs e)
        {
            if (radioButtonWithoutSpecifiedFiles.IsChecked.Value)
            {
                buttonFilesAdd.IsEnabled = true;
                buttonFilesDelete.IsEnabled = true;
                textBoxFilesOrExtensions.IsEnabled = true;
                listBoxFilesOrExtensions.IsEnabled = true;
            }
        }

        private void radioButtonOnlySpecifiedFiles_Checked(object sender, RoutedEventArgs e)
        {
            if (radioButtonOnlySpecifiedFiles.IsChecked.Value)
            {
                buttonFilesAdd.IsEnabled = true;
                buttonFilesDelete.IsEnabled = true;
                textBoxFilesOrExtensions.IsEnabled = true;
                listBoxFilesOrExtensions.IsEnabled = true;
            }
        }

        private void checkBoxSkipFilesLargerThan_Checked(object sender, RoutedEventArgs e)
        {
            wfHostNumericUpDownLargerThan.IsEnabled = true;
            labelGB.IsEnabled = true;
        }

        private void checkBoxSkipFilesLargerThan_Unchecked(object sender, RoutedEventArgs e)
        {
            wfHostNumericUpDownLargerThan.IsEnabled = false;
            labelGB.IsEnabled = false;
        }

        /// <summary>
        /// Checking this box clears the older-than box, so only one of the two age rules stays
        /// checked. The older-than handler does the reverse.
        /// </summary>
        private void checkBoxSkipFilesModifiedBefore_Checked(object sender, RoutedEventArgs e)
        {
            wfHostDateTimePickerModifiedBefore.IsEnabled = true;
            if (checkBoxSkipFilesModifiedBefore.IsChecked.Value)
            {
                checkBoxSkipFilesOlderThan.IsChecked = false;
            }
        }

        private void checkBoxSkipFilesModifiedBefore_Unchecked(object sender, RoutedEventArgs e)
        {
            wfHostDateTimePickerModifiedBefore.IsEnabled = false;
        }

        private void checkBoxSkipFilesOlderThan_Checked(object sender, RoutedEventArgs e)
        {
            wfHostNumericUpDownOlderThan.IsEnabled = true;
            if (checkBoxSkipFilesOlderThan.IsChecked.Value)
            {
                checkBoxSkipFilesModifiedBefore.IsChecked = false;
            }
        }

        private void checkBoxSkipFilesOlderThan_Unchecked_1(object sender, RoutedEventArgs e)
        {
            wfHostNumericUpDownOlderThan.IsEnabled = false;
        }

        /// <summary>
        /// These methods only enable their group boxes. No method in this class disables them
        /// again.
        /// </summary>
        public void EnableFileFilter()
        {
            groupBoxFilesFilter.IsEnabled = true;
        }

        public void EnableFolderFilter()
        {
            groupBoxDirectoriesFolter.IsEnabled = true;
        }
    }
}
