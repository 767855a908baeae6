namespace Pelridor.Client.ClientApplication.Forms
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Pelridor.Client.ClientApplication.Remote;
    using Pelridor.Client.Net.Repository;
    using Pelridor.Properties;
    using NLog;

    /// <summary>
    /// Lets the user pick one of the account's hosts or type the name of a new one; the choice is
    /// stored for the local account (a new name is created on the server first).
    /// </summary>
    public class CreateOrSelectHost : SimpleDialog
    {
        private static readonly Logger nlogger = LogManager.GetCurrentClassLogger();

        private readonly ComboBox hostCombo = new ComboBox();
        private readonly Label errorLabel;
        private Host[] hosts = new Host[0];

        public CreateOrSelectHost()
            : base(AppResources.CreateOrSelectHostFormTitleFormat)
        {
            AddLabel(AppResources.Host);
            hostCombo.Width = 320;
            AddRow(hostCombo);
            errorLabel = AddLabel("");
            errorLabel.ForeColor = System.Drawing.Color.Red;
            AddOkCancel();

            try
            {
                hosts = RemoteServices.Instance.Account.GetHostsList();
                foreach (Host host in hosts)
                {
                    hostCombo.Items.Add(host.HostName);
                }
            }
            catch (Exception ex)
            {
                nlogger.ErrorException("GetHostsList", ex);
            }
            hostCombo.Text = Environment.MachineName;
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
            {
                try
                {
                    string name = hostCombo.Text.Trim();
                    PhysicalHost selected = find(name);
                    if (selected == null)
                    {
                        RemoteServices.Instance.Account.CreateHost(name);
                        hosts = RemoteServices.Instance.Account.GetHostsList();
                        selected = find(name);
                    }
                    if (selected != null)
                    {
                        RemoteServices.Instance.Account.SetHost(selected);
                    }
                }
                catch (Exception ex)
                {
                    nlogger.ErrorException("CreateOrSelectHost", ex);
                    errorLabel.Text = ex.Message;
                    e.Cancel = true;
                }
            }
            base.OnClosing(e);
        }

        private PhysicalHost find(string name)
        {
            foreach (Host host in hosts)
            {
                if (host.HostName == name && host is PhysicalHost)
                {
                    return (PhysicalHost)host;
                }
            }
            return null;
        }
    }
}
