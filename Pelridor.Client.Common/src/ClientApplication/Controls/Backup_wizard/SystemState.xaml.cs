/*
 * Shows a backup wizard page whose only element is a wrapping text block for an important message.
 * The wizard overrides accept a backup set, a backup type and clear or update requests without
 * reading or changing any field or control. The page therefore keeps no state, and its methods may
 * be called in any order.
 */
using System.Windows;
using System.Windows.Controls;
using Pelridor.Client.Common.Entities;

namespace Pelridor.Client.ClientApplication.Controls.Backup_wizard
{
    /// <summary>
    /// Interaction logic for SystemState.xaml
    /// </summary>
    public partial class SystemState : BackupWizardControl
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public SystemState()
        {
            // Creates the XAML elements; textBlockImportantMessage is null until this runs.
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
            // Returns false whatever was passed to SetBackupSet or SetType, as neither keeps its
            // argument.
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

        /// <summary>
        /// The argument is neither stored nor applied to the text block.
        /// </summary>
        public void SetSystemStateType(BackupSet.SystemStateType systemStateType)
        {

        }
    }
}
