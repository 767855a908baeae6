/*
 * Collects the current password and a new one typed twice, and closes with DialogResult.OK only
 * when every check passes. Callers then read the new password through Password. Checks run in a
 * fixed order and stop at the first failure, so only one error icon shows at a time.
 */
using System;
using System.Windows.Forms;

namespace Pelridor.Client.ClientApplication.Forms {
  using Properties = Pelridor.Properties;
  public partial class ChangePassword : Form {
    /// <summary>
    /// Returns the first new-password box; after OK it equals the confirmation box.
    /// </summary>
    public string Password {
      get {
        return this.passwordTextBox.Text;
      }
    }
    public ChangePassword()
    {
      this.InitializeComponent();

      Utils.BrendButton(this.flatButtonOK);
      Utils.BrendButton(this.flatButtonCancel);
      this.backupName.ForeColor = GlobalSettings.BrandImages.TekstLabel;
      this.Text = string.Format(Properties.AppResources.ChangePasswordFormTitleFormat, GlobalSettings.BrandParameters.ProductName);
      Icon = GlobalSettings.BrandIcons.Main;
      this.pictureBox1.Image = GlobalSettings.BrandImages.LoginLogo;
    }

    private void okButton_Click(object sender, EventArgs e) {
      if (!this.ValidateForm())
        return;
      this.DialogResult = DialogResult.OK;
    }

    private bool ValidateForm() {
      // Removes icons left by an earlier attempt before checking again.
      this.newPasswordErrorProvider.Clear();
      if (!Remote.RemoteServices.Instance.Account.ValidatePassword(this.textBoxOld.Text)) {
        this.newPasswordErrorProvider.SetError(this.textBoxOld, Properties.AppResources.INVALID_PASSWORD);
        return false;
      }
      if (!this.passwordTextBox2.Text.Equals(this.passwordTextBox.Text)) {
        this.newPasswordErrorProvider.SetError(this.passwordTextBox, Properties.AppResources.DIFFERENT_PASSWORDS);
        return false;
      }
      // Length is tested after the match check, so either box gives the same count. A
      // five-character entry such as abc12 fails here.
      if (this.passwordTextBox2.Text.Length < 6) {
        this.newPasswordErrorProvider.SetError(this.passwordTextBox, Properties.AppResources.TOOSHORT_PASSWORD);
        return false;
      }
      return true;
    }
  }
}
