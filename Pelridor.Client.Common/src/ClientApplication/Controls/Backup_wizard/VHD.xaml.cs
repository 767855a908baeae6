/*
 * Shows a wizard page holding a hosted WinForms grid with a read-only Delete image column and a
 * read-only Chosen disk text column. The grid is given one row when the page is constructed. The
 * wizard overrides leave the backup set untouched, and ValidateControl returns false.
 */
using System.Linq.Expressions;
using System.Management;
using System.Windows;
using System.Windows.Controls;

using Pelridor.Client.ClientApplication.Controls.Backup_wizard.WinformsControls;
using Pelridor.Properties;

using WF = System.Windows.Forms;

using Pelridor.Client.Net;
using ProtoBuf.Meta;

namespace Pelridor.Client.ClientApplication.Controls.Backup_wizard
{
	/// <summary>
	/// Interaction logic for VHD.xaml
	/// </summary>
	public partial class VHD : BackupWizardControl
	{
		WFDataGridView dataGridView;

		public VHD()
		{
			this.InitializeComponent();

			// The grid is a WinForms control, so it is placed inside the WindowsFormsHost declared
			// in XAML.
			dataGridView = new WFDataGridView();
			wfHostDataGridView.Child = dataGridView;

			// Columns must exist before addRow, which passes one value per column in order: an
			// image and then a text.
			createColumns();
			addRow();
		}
		private void createColumns()
		{
			WF.DataGridViewImageColumn tempColumn1 = new WF.DataGridViewImageColumn();
			tempColumn1.Name = "ColumnDelete";
			tempColumn1.HeaderText = "Delete";
			tempColumn1.ReadOnly = true;
			tempColumn1.AutoSizeMode = WF.DataGridViewAutoSizeColumnMode.DisplayedCells;

			WF.DataGridViewTextBoxColumn tempColumn2 = new WF.DataGridViewTextBoxColumn();
			tempColumn2.Name = "ColumnChosenDisk";
			tempColumn2.HeaderText = "Chosen disk";
			tempColumn2.ReadOnly = true;

			WF.DataGridViewColumn[] columns = { tempColumn1, tempColumn2 };
			dataGridView.AddColumns(columns);
		}
		private void addRow()
		{
			dataGridView.AddRow(AppResources.alertSoho, "Test");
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

		public override void SetType(Common.Entities.BackupSet.BackupType value)
		{

		}

		public void EnableVSSAndHiddenFiles()
		{
		}
	}
}
