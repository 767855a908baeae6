/*
 * WinForms grid placed in a WPF page through a WindowsFormsHost; the page adds its columns and
 * rows of cell values.
 */
using System.Windows.Forms;

namespace Pelridor.Client.ClientApplication.Controls.Backup_wizard.WinformsControls
{
    public class WFDataGridView : DataGridView
    {
        public WFDataGridView()
        {
            AllowUserToAddRows = false;
            RowHeadersVisible = false;
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        public void AddColumns(DataGridViewColumn[] columns)
        {
            Columns.AddRange(columns);
        }

        public void AddRow(params object[] values)
        {
            Rows.Add(values);
        }
    }
}
