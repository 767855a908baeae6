namespace Pelridor.Client.ClientApplication.Forms
{
    using System;
    using System.Windows.Forms;
    using Pelridor.Client.Common.Entities;
    using Pelridor.Properties;
    using NLog;

    /// <summary>
    /// Shows the signed-in account: user, host, used space and capacity, licence and its expiry.
    /// </summary>
    public class AccountInfoForm : SimpleDialog
    {
        private static readonly Logger nlogger = LogManager.GetCurrentClassLogger();

        public AccountInfoForm()
            : base(AppResources.Informations + " - {0}")
        {
            try
            {
                AccountInfo accountInfo = Utils.GetAccountInfo();
                AddLabel(string.Format("{0}: {1}", AppResources.User, accountInfo.UserName));
                AddLabel(string.Format("{0}: {1}", AppResources.Host, accountInfo.Host == null ? "" : accountInfo.Host.HostName));
                AddLabel(string.Format("{0}: {1} / {2}", AppResources.UsedSpace, Utils.SizeToHumanReadable(accountInfo.UsedSpace), Utils.SizeToHumanReadable(accountInfo.Capacity)));
                AddLabel(string.Format("{0} ({1:d})", accountInfo.LicenseType, accountInfo.AccountExpirationDate));
            }
            catch (Exception ex)
            {
                nlogger.ErrorException("AccountInfoForm", ex);
                AddLabel(AppResources.ERROR_INFO);
            }
            AddButton(AppResources.TEXT_OK, DialogResult.OK);
        }
    }
}
