/*
 * A backup wizard page that hosts a Windows Forms grid inside the WPF element wfHostDataGridView.
 * The constructor sets up the columns and then adds one row whose image and text follow the column
 * order. The grid is held in a field so that the helper methods can reach it after construction.
 * The BackupWizardControl overrides keep no state.
 */
using Pelridor.Client.Common.Entities;
using Pelridor.Client.ClientApplication.Controls.Backup_wizard.WinformsControls;
using System.Windows.Forms;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using Pelridor.Properties;

namespace Pelridor.Client.ClientApplication.Controls.Backup_wizard
{
    public partial class Network : BackupWizardControl
    {
        /// <summary>
        /// The constructor assigns this field, and both createColumns and addRow depend on it.
        /// </summary>
        WFDataGridView dataGridView;
        public Network()
        {
            InitializeComponent();

            dataGridView = new WFDataGridView();
            this.wfHostDataGridView.Child = dataGridView;

            // Columns are added before the row, since each value in addRow is placed by its
            // position among these columns.
            createColumns();
            
            addRow();
            
            
            
        }

        private void createColumns()
        {
            DataGridViewImageColumn columnDelete = new DataGridViewImageColumn();
            columnDelete.Name = "ColumnDelete";
            columnDelete.HeaderText = "Delete";
            columnDelete.ReadOnly = true;
            // Sizing to displayed cells keeps the image column only as wide as its visible
            // content.
            columnDelete.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;

            DataGridViewTextBoxColumn columnPath = new DataGridViewTextBoxColumn();
            columnPath.Name = "ColumnPath";
            columnPath.HeaderText = "Path";
            // Both columns are read-only, so a user cannot edit cells in the grid.
            columnPath.ReadOnly = true;

            // The array order sets the column order: first the Delete image, then the Path text.
            dataGridView.AddColumns(new DataGridViewColumn[] { columnDelete, columnPath});
                                     
        }

        /// <summary>
        /// This passes a resource image for the Delete column and the string "Test" for the Path
        /// column, in the same order as the columns.
        /// </summary>
        private void addRow() 
        { 
            //                     add delete button
            dataGridView.AddRow(AppResources.alertSoho,
            //                    add path
                             "Test");
        }


        public override void SetBackupSet(Common.Entities.BackupSet value)
        {
            
        }

        public override void UpdateBackuSet()
        {
            

        }

        public override bool ValidateControl()
        {
            return false;
                
        }

        public override void Clear()
        {
            
        }

        public override void SetType(BackupSet.BackupType value)
        {
           
        }

        public void EnableVSSAndHiddenFiles()
        {

        }
    }
}
