namespace Pelridor.Client.ClientApplication.Forms
{
    using System;
    using System.Windows.Forms;
    using Pelridor.Client.Net.Repository;
    using Pelridor.Properties;

    /// <summary>
    /// Edits the proxy settings it is given; SaveProxySettings writes the fields back into them.
    /// </summary>
    public class Proxy : SimpleDialog
    {
        private readonly ProxySettings proxySettings;
        private readonly ComboBox typeCombo = new ComboBox();
        private readonly TextBox serverTextBox;
        private readonly TextBox portTextBox;
        private readonly TextBox userTextBox;
        private readonly TextBox passwordTextBox;

        public Proxy(ProxySettings proxySettings)
            : base(AppResources.ProxyFormTitleFormat)
        {
            this.proxySettings = proxySettings ?? new ProxySettings();

            typeCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            typeCombo.Items.AddRange(new object[] { ProxyType.None, ProxyType.HTTP, ProxyType.Socks4, ProxyType.Socks5 });
            typeCombo.SelectedItem = this.proxySettings.Type;
            AddRow(typeCombo);
            AddLabel(AppResources.Server);
            serverTextBox = AddTextBox(this.proxySettings.Server, false);
            AddLabel(AppResources.Port);
            portTextBox = AddTextBox(this.proxySettings.Port.HasValue ? this.proxySettings.Port.Value.ToString() : "", false);
            AddLabel(AppResources.User);
            userTextBox = AddTextBox(this.proxySettings.UserName, false);
            AddLabel(AppResources.Password);
            passwordTextBox = AddTextBox(this.proxySettings.Password, true);
            AddOkCancel();
        }

        public void SaveProxySettings()
        {
            int port;
            proxySettings.Type = typeCombo.SelectedItem == null ? ProxyType.None : (ProxyType)typeCombo.SelectedItem;
            proxySettings.Server = proxySettings.Type == ProxyType.None ? "" : serverTextBox.Text.Trim();
            proxySettings.Port = int.TryParse(portTextBox.Text, out port) ? (int?)port : null;
            proxySettings.UserName = userTextBox.Text;
            proxySettings.Password = passwordTextBox.Text;
        }
    }
}
