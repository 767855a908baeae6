/*
 * Lays out a wizard page for choosing a temporary location: a drive radio button with a text box
 * and chooser button, a network path radio button with its own text box, and a delete check box.
 * The code-behind reads none of these controls, so their values never reach a backup set, and the
 * overrides keep no state.
 */
using System.Windows;
using System.Windows.Controls;
using Pelridor.Client.Common.Entities;

namespace Pelridor.Client.ClientApplication.Controls.Backup_wizard
{
    /// <summary>
    /// Interaction logic for TemporaryLocalization.xaml
    /// </summary>
    public partial class TemporaryLocalization : BackupWizardControl
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public TemporaryLocalization()
        {
            // Creates the controls; the two radio buttons have no GroupName and share the
            // StackPanel parent, so WPF makes them mutually exclusive.
            InitializeComponent();
        }

        /// <summary>
        /// Set backup set Setting in Backup Wizard
        /// </summary>
        /// <param name="value"></param>
        public override void SetBackupSet(BackupSet value)
        {
            // Not implemented
        }

        /// <summary>
        /// Method to update backup set info
        /// </summary>
        public override void UpdateBackuSet()
        {
            // Not implemented
        }

        /// <summary>
        /// Validate control values
        /// </summary>
        /// <returns></returns>
        public override bool ValidateControl()
        {
            return false;
        }

        /// <summary>
        /// Method to clear control values
        /// </summary>
        public override void Clear() { }

        /// <summary>
        /// Method to set backup type
        /// </summary>
        /// <param name="value"></param>
        public override void SetType(BackupSet.BackupType value)
        {
            
        }

        /// <summary>
        /// The body is empty, so calling it changes no control.
        /// </summary>
        public void EnableVSSAndHiddenFiles()
        {
        }
    }
}
