/*
 * WinForms date and time picker placed in a WPF page through a WindowsFormsHost.
 */
using System;
using System.Windows.Forms;

namespace Pelridor.Client.ClientApplication.Controls.Backup_wizard.WinformsControls
{
    public class WFDateTimePicker : DateTimePicker
    {
        public DateTime GetCurrentValue()
        {
            return Value;
        }

        public void SetCurrentValue(DateTime value)
        {
            Value = value;
        }
    }
}
