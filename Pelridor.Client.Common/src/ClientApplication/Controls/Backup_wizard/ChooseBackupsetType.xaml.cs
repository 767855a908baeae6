/*
 * Lets the user pick what kind of backup set to create. Each button handler opens the Windows
 * Forms backup wizard for one backup type through OpenBackupWizard. OpenBackupWizard raises
 * SetFormOpacityEvent with false before the modal dialog, and with true again only when the dialog
 * is not confirmed. On confirmation it stores the wizard's result in the BackupSet property, and
 * the handlers then raise BackupSetGeneratedOrModifiedEvent so a subscriber can read BackupSet
 * right away. The file also holds a one-way binding converter that turns a System.Drawing bitmap
 * into a WPF image.
 */
using System;
using System.Globalization;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Pelridor.Client.ClientApplication.Forms.Backup_wizard;
using Pelridor.Client.Common;
using Pelridor.Client.Common.Entities;

namespace Pelridor.Client.ClientApplication.Controls.Backup_wizard
{
    /// <summary>
    /// Interaction logic for ChooseBackupsetType.xaml
    /// </summary>
    public partial class ChooseBackupsetType : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Raised with false just before the wizard opens and with true when it is not confirmed;
        /// subscribers decide how the host form reacts to the flag.
        /// </summary>
        public delegate void SetFormOpacity(bool showForm);
        public event SetFormOpacity SetFormOpacityEvent;

        /// <summary>
        /// Raised by the button handlers after a wizard run ends with a non-null backup set, at
        /// which point BackupSet holds that set.
        /// </summary>
        public delegate void BackupSetGeneratedOrModified();
        public event BackupSetGeneratedOrModified BackupSetGeneratedOrModifiedEvent;

        /// <summary>
        /// Holds the result of the last OpenBackupWizard call: the wizard's set after OK, or null
        /// after any other dialog result, so an earlier value is overwritten either way.
        /// </summary>
        public BackupSet BackupSet { get; set; }
        public ChooseBackupsetType()
        {
            InitializeComponent();
        }

        private void buttonLocalData_Click(object sender, RoutedEventArgs e)
        {
            // True only when the wizard was confirmed and handed back a non-null set.
            bool complete = OpenBackupWizard(BackupSet.BackupType.File);

            if (complete)
            {
                BackupSetGeneratedOrModifiedEvent();
            }
        }

        private void buttonOutlook_Click(object sender, RoutedEventArgs e)
        {
            bool isSuccess = OpenBackupWizard(BackupSet.BackupType.MsOutlook);

            if (isSuccess)
            {
                BackupSetGeneratedOrModifiedEvent();
            }
        }

        private void buttonVHD_Click(object sender, RoutedEventArgs e)
        {
            bool isSuccess = OpenBackupWizard(BackupSet.BackupType.SystemState);

            if (isSuccess)
            {
                BackupSetGeneratedOrModifiedEvent();
            }
        }

        private void buttonMySQL_Click(object sender, RoutedEventArgs e)
        {
            bool isSuccess = OpenBackupWizard(BackupSet.BackupType.MySQL);

            if (isSuccess)
            {
                BackupSetGeneratedOrModifiedEvent();
            }
        }

        private void buttonSQLServer_Click(object sender, RoutedEventArgs e)
        {
            bool isSuccess = OpenBackupWizard(BackupSet.BackupType.MsSql);

            if (isSuccess)
            {
                BackupSetGeneratedOrModifiedEvent();
            }
        }

        private void buttonPrePostScripts_Click(object sender, RoutedEventArgs e)
        {
            bool isSuccess = OpenBackupWizard(BackupSet.BackupType.PrePost);

            if (isSuccess)
            {
                BackupSetGeneratedOrModifiedEvent();
            }
        }

        private void buttonPostgreSQL_Click(object sender, RoutedEventArgs e)
        {
            bool isSuccess = OpenBackupWizard(BackupSet.BackupType.PostgreSQL);

            if (isSuccess)
            {
                BackupSetGeneratedOrModifiedEvent();
            }
        }

        private void buttonExchange_Click(object sender, RoutedEventArgs e)
        {
            bool isSuccess = OpenBackupWizard(BackupSet.BackupType.Exchange);

            if (isSuccess)
            {
                BackupSetGeneratedOrModifiedEvent();
            }
        }

        private void buttonHyperV_Click(object sender, RoutedEventArgs e)
        {
            bool isSuccess = OpenBackupWizard(BackupSet.BackupType.HyperV);

            if (isSuccess)
            {
                BackupSetGeneratedOrModifiedEvent();
            }
        }

        private void buttonFirebird_Click(object sender, RoutedEventArgs e)
        {
            bool isSuccess = OpenBackupWizard(BackupSet.BackupType.FireBird);

            if (isSuccess)
            {
                BackupSetGeneratedOrModifiedEvent();
            }
        }

        private void buttonSystemState_Click(object sender, RoutedEventArgs e)
        {
            bool isSuccess = OpenBackupWizard(BackupSet.BackupType.SystemState);

            if (isSuccess)
            {
                BackupSetGeneratedOrModifiedEvent();
            }
        }

        private void buttonNetworkDrives_Click(object sender, RoutedEventArgs e)
        {
            bool isSuccess = OpenBackupWizard(BackupSet.BackupType.NetPaths);

            if (isSuccess)
            {
                BackupSetGeneratedOrModifiedEvent();
            }
        }

        private void buttonFTP_Click(object sender, RoutedEventArgs e)
        {
            bool isSuccess = OpenBackupWizard(BackupSet.BackupType.Ftp);

            if (isSuccess)
            {
                BackupSetGeneratedOrModifiedEvent();
            }
        }

        private void buttonEvteTo_Click(object sender, RoutedEventArgs e)
        {
            bool isSuccess = OpenBackupWizard(BackupSet.BackupType.EvteToType1);

            if (isSuccess)
            {
                BackupSetGeneratedOrModifiedEvent();
            }
        }

        #region Support Methods

        /// <summary>
        /// Opens the wizard modally for the given type and returns whether BackupSet is non-null
        /// once the dialog closes.
        /// </summary>
        public bool OpenBackupWizard(BackupSet.BackupType backupType, BackupSet backupsetToEdit = null, BackupSet.SystemStateType systemStateType = BackupSet.SystemStateType.Unavailable)
        {
            using (BackupWizardForm form = new BackupWizardForm(backupType))
            {
                // Only the edit path gives the form a starting set and a system state type; for a
                // new set, systemStateType is ignored.
                if (backupsetToEdit != null)
                {
                    form.BackupSet = backupsetToEdit;

                    form.SetSystemStateType(systemStateType);
                }

                // Signals the host before ShowDialog, which blocks until the wizard closes.
                SetParentOpacity(false);

                // On OK the host is not signalled with true here; only the other branch restores
                // it.
                if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // form.BackupSet may itself be null, in which case the method still returns
                    // false.
                    BackupSet = form.BackupSet;
                }
                else
                {
                    SetParentOpacity(true);
                    // Clearing the property makes the return value false and drops any set kept
                    // from a previous run.
                    BackupSet = null;
                }
            }
            // Example: cancelling gives false; OK with a filled set gives true.
            return BackupSet != null;
        }

        private void SetParentOpacity(bool showForm)
        {
            // Raises the event only when at least one handler is attached.
            if(SetFormOpacityEvent != null)
            {
                SetFormOpacityEvent(showForm);
            }
        }

        #endregion
    }

    /// <summary>
    /// Converts a System.Drawing.Bitmap into a WPF BitmapImage by encoding it as BMP in memory and
    /// loading the image from that stream.
    /// </summary>
    public class WPFBitmapConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The bound value must be a System.Drawing.Bitmap; any other type fails the cast with
            // InvalidCastException.
            MemoryStream stream = new MemoryStream();
            ((System.Drawing.Bitmap)value).Save(stream, System.Drawing.Imaging.ImageFormat.Bmp);

            BitmapImage image = new BitmapImage();
            image.BeginInit();
            // Saving leaves the stream position at its end, so it is rewound first; without this
            // the image would be loaded from a stream with no bytes left to read.
            stream.Seek(0, SeekOrigin.Begin);
            image.StreamSource = stream;
            image.EndInit();

            return image;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Converting back is not supported, so bindings that use this converter must be
            // one-way.
            throw new NotSupportedException();
        }
    }
}
