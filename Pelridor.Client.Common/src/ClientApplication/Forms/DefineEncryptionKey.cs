namespace Pelridor.Client.ClientApplication.Forms
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using Pelridor.Client.ClientApplication.Remote;
    using Pelridor.Client.Common;
    using Pelridor.Properties;

    /// <summary>
    /// Asks for a new custom encryption key twice; OK closes only when the service accepts the pair.
    /// </summary>
    public class DefineEncryptionKey : SimpleDialog
    {
        private readonly TextBox keyTextBox;
        private readonly TextBox keyAgainTextBox;
        private readonly Label errorLabel;

        public DefineEncryptionKey()
            : base(AppResources.DefineEncryptionKeyFormTitleFormat)
        {
            AddLabel(AppResources.DefineEncryptionKeyFormTitleFormat.Replace(" - {0}", ""));
            keyTextBox = AddTextBox(null, true);
            keyAgainTextBox = AddTextBox(null, true);
            errorLabel = AddLabel("");
            errorLabel.ForeColor = System.Drawing.Color.Red;
            AddOkCancel();
        }

        public string EncryptionKey
        {
            get { return keyTextBox.Text; }
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
            {
                if (keyTextBox.Text.Length == 0)
                {
                    errorLabel.Text = AppResources.EmptyEncryptionKeyField;
                    e.Cancel = true;
                }
                else if (keyTextBox.Text != keyAgainTextBox.Text)
                {
                    errorLabel.Text = AppResources.DIFFERENT_ENCRYPTIONKEYS;
                    e.Cancel = true;
                }
                else
                {
                    ValidationSet validation = RemoteServices.Instance.Account.EncryptionKeyValidate(keyTextBox.Text, keyAgainTextBox.Text);
                    if (!validation.IsValid)
                    {
                        errorLabel.Text = string.Join("\n", new System.Collections.Generic.List<string>(validation.ParamErrors.Values).ToArray());
                        e.Cancel = true;
                    }
                }
            }
            base.OnClosing(e);
        }
    }
}
