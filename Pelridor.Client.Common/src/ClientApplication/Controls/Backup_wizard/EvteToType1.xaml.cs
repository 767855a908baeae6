/*
 * Lays out a virtual-machine server connection page: an information group box, labelled text boxes
 * for the address and further values, a machine combo box and a test connection button. The
 * code-behind never reads or fills these controls and attaches no handlers to them. The wizard
 * overrides keep no state, so the page behaves the same whatever was set on it.
 */
using System.Windows;
using System.Windows.Controls;
using Pelridor.Client.Common.Entities;

namespace Pelridor.Client.ClientApplication.Controls.Backup_wizard
{
    /// <summary>
    /// Interaction logic for EvteToType1.xaml
    /// </summary>
    public partial class EvteToType1 : BackupWizardControl
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public EvteToType1()
        {
            // Creates the controls; comboBoxMachine starts with no items since nothing here adds
            // any.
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

        public void EnableVSSAndHiddenFiles()
        {
        }
    }
}
