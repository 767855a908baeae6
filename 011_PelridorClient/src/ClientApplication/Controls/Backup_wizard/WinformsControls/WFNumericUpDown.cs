/*
 * WinForms numeric box placed in a WPF page through a WindowsFormsHost.
 */
using System.Windows.Forms;

namespace Pelridor.Client.ClientApplication.Controls.Backup_wizard.WinformsControls
{
    public class WFNumericUpDown : NumericUpDown
    {
        public void SetValue(decimal value)
        {
            Value = value;
        }

        public int GetValueInt()
        {
            return (int)Value;
        }
    }
}
