/*
 * WinForms numeric box placed in a WPF page through a WindowsFormsHost.
 */
using System.Windows.Forms;

namespace Pelridor.Client.ClientApplication.Controls.Backup_wizard.WinformsControls
{
    public class WFNumericUpDown : NumericUpDown
    {
        public WFNumericUpDown()
        {
            // The pages hold ports, days and gigabytes, read back as an int.
            Maximum = int.MaxValue;
        }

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
