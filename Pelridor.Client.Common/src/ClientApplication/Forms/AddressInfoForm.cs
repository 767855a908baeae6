namespace Pelridor.Client.ClientApplication.Forms
{
    using System.Windows.Forms;
    using Pelridor.Common.Net;
    using Pelridor.Properties;

    /// <summary>
    /// Tells how the server address on the sign-in window is written.
    /// </summary>
    public class AddressInfoForm : SimpleDialog
    {
        public AddressInfoForm()
            : base(AppResources.INFORMATION + " - {0}")
        {
            AddLabel(string.Format("{0}: {1}", AppResources.Address, AppResources.ServerName));
            AddLabel(string.Format("http://server:{0}   https://server:{1}", ManagementURL.httpDefaultPort, ManagementURL.httpsDefaultPort));
            AddButton(AppResources.TEXT_OK, DialogResult.OK);
        }
    }
}
