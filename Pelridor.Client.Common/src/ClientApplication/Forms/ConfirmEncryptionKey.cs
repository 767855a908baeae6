namespace Pelridor.Client.ClientApplication.Forms
{
    using System.Windows.Forms;
    using Pelridor.Properties;

    /// <summary>
    /// Asks for the account's encryption key again; the caller checks it with the service.
    /// </summary>
    public class ConfirmEncryptionKey : SimpleDialog
    {
        private readonly TextBox keyTextBox;

        public ConfirmEncryptionKey()
            : base(AppResources.ConfirmEncryptionKeyFormTitleFormat)
        {
            AddLabel(AppResources.ErrorVerifyEncryptionKey);
            keyTextBox = AddTextBox(null, true);
            AddOkCancel();
        }

        public string EncryptionKey
        {
            get { return keyTextBox.Text; }
        }
    }
}
