/*
 * WinForms checked list placed in a WPF page through a WindowsFormsHost.
 */
using System.Windows.Forms;

namespace Pelridor.Client.ClientApplication.Controls.Backup_wizard.WinformsControls
{
    public class WFCheckedListBox : CheckedListBox
    {
    }
}
