/*
 * A backup wizard page whose code-behind builds its layout from XAML, then places a new Windows
 * Forms checked list box inside the wfHostCheckedListBox host so the WPF page can show it. The
 * overrides of BackupWizardControl keep the methods the wizard calls, but none of them reads or
 * changes state here.
 */
using Pelridor.Client.Common.Entities;
using Pelridor.Client.ClientApplication.Controls.Backup_wizard.WinformsControls;
using System.Windows.Forms;
using System.Windows;
using System.Windows.Controls;

namespace Pelridor.Client.ClientApplication.Controls.Backup_wizard
{
    public partial class HyperV : BackupWizardControl
    {
        public HyperV()
        {
            InitializeComponent();

            WFCheckedListBox wfCheckedListBoy = new WFCheckedListBox();
            // This assignment must come after InitializeComponent, because the named host field is
            // set only when the XAML loads.
            this.wfHostCheckedListBox.Child = wfCheckedListBoy;
            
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
