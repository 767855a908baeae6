/*
 * Shows a password prompt and returns DialogResult.OK only when the remote account service accepts
 * the typed password. A rejected entry keeps the dialog open with an error icon beside the box.
 * The constructor only applies branding to the designer-built controls.
 */
using System;
using System.Windows.Forms;

namespace Pelridor.Client.ClientApplication.Forms {
  using Properties = Pelridor.Properties;
  public partial class ChangeEncryptionKey : Form {
    public ChangeEncryptionKey()
    {
      this.InitializeComponent();
      Utils.BrendButton(this.flatButtonOK);
      Utils.BrendButton(this.flatButtonCancel);
      Text = string.Format(Properties.AppResources.ChangeEncryptionKeyFormTitleFormat, GlobalSettings.BrandParameters.ProductName);
      Icon = GlobalSettings.BrandIcons.Main;
      label2.ForeColor = GlobalSettings.BrandImages.TekstLabel;
      this.label1.Text = Properties.AppResources.ChangeEncryptionKeyWarningFormat;
      this.pictureBoxLogo.Image = GlobalSettings.BrandImages.LoginLogo;
    }

    private void okButton_Click(object sender, EventArgs e) {
      if (!ValidateForm())
        return;
      // Setting DialogResult on a modal form closes it. The OK button has no DialogResult of its
      // own, so a failed check leaves the dialog open.
      this.DialogResult = DialogResult.OK;
    }

    private bool ValidateForm() {
      this.newPasswordErrorProvider.Clear();
      if (!Remote.RemoteServices.Instance.Account.ValidatePassword(passwordTextBox.Text)) {
        this.newPasswordErrorProvider.SetError(this.passwordTextBox, Properties.AppResources.INVALID_PASSWORD);
        return false;
      }
      return true;
    }
  }
}
