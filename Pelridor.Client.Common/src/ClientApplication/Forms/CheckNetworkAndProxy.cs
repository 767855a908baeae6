namespace Pelridor.Client.ClientApplication.Forms
{
    using System;
    using System.Windows.Forms;
    using Pelridor.Client.ClientApplication.Remote;
    using Pelridor.Properties;

    /// <summary>
    /// Says the server cannot be reached and offers the proxy settings; Retry asks the caller to
    /// try again.
    /// </summary>
    public class CheckNetworkAndProxy : SimpleDialog
    {
        public CheckNetworkAndProxy()
            : base(AppResources.DisconnectedFormTitleFormat)
        {
            AddLabel(AppResources.ErrorServerUnavailable);
            AddButton(AppResources.Cancel, DialogResult.Cancel);
            AcceptButton = AddButton(DialogResult.Retry.ToString(), DialogResult.Retry);
            Button proxyButton = AddButton(AppResources.ProxyFormTitleFormat.Replace(" - {0}", ""), DialogResult.None);
            proxyButton.Click += proxyButton_Click;
        }

        private void proxyButton_Click(object sender, EventArgs e)
        {
            ProxySettings proxySettings = RemoteServices.Instance.Others.GetProxySettings();
            Proxy proxy = new Proxy(proxySettings);
            if (proxy.ShowDialog(this) == DialogResult.OK)
            {
                proxy.SaveProxySettings();
                RemoteServices.Instance.Others.SetProxySettings(proxySettings);
            }
        }
    }
}
