namespace Pelridor.Client.ClientApplication.Controls.Backup_wizard.WinformsControls
{
    public class CheckedListBoxItem
    {
        public bool IsChecked { get; set; }
        public string Name { get; set; }
        public CheckedListBoxItem(string name, bool isChecked)
        {
            IsChecked = isChecked;
            Name = name;
        }
    }
}
