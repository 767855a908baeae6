namespace Pelridor.Client.ClientApplication.Forms
{
    using System.Windows.Forms;
    using Pelridor.Client.ClientApplication.Remote;
    using Pelridor.Properties;

    /// <summary>
    /// First run outside Mono. Step 1 asks which encryption key the account uses: OK keeps the
    /// default key, the define button opens DefineEncryptionKey for a key of the user's own.
    /// Step2Only (no GUI) sets the default key without asking.
    /// </summary>
    public class NewFirstRunWizzard : SimpleDialog
    {
        private const DialogResult DefineResult = DialogResult.Yes;

        public NewFirstRunWizzard()
            : base(AppResources.SelectEncryptionKeyTypeFormTitleFormat)
        {
            AddLabel(AppResources.FIRST_RUN_SELECT_KEY);
            AddButton(AppResources.DefineEncryptionKeyFormTitleFormat.Replace(" - {0}", ""), DefineResult);
            AddButton(AppResources.TEXT_OK, DialogResult.OK);
        }

        public void Step1()
        {
            while (ShowDialog() == DefineResult)
            {
                using (DefineEncryptionKey defineEncryptionKey = new DefineEncryptionKey())
                {
                    if (defineEncryptionKey.ShowDialog() == DialogResult.OK)
                    {
                        RemoteServices.Instance.Account.SetCustomEncryptionKey(defineEncryptionKey.EncryptionKey);
                        return;
                    }
                }
            }
            Step2Only();
        }

        public void Step2Only()
        {
            RemoteServices.Instance.Account.SetDefaultEncryptionKey();
        }
    }
}
