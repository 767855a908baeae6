/*
 * Runs the sign-in dialog. The constructor picks which server fields appear from the brand
 * configuration and the authentication mode, and prefills them from stored server settings. OnLoad
 * restores the last user name; for the Local configuration it also starts device discovery, which
 * fills a list the user can pick a server from. OK or Enter validates the fields, stores and
 * checks the server, then runs Authorization on a BackgroundWorker. The completion handler either
 * closes with OK or shows the matching message; under integrated NTLM, sign-in starts by itself
 * once the form is shown.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using Pelridor.Client.ClientApplication.Controls;
using Pelridor.Client.ClientApplication.Properties;
using Pelridor.Client.ClientService;
using Pelridor.Common;

namespace Pelridor.Client.ClientApplication.Forms
{
    using System.Diagnostics;

    using Pelridor.Client.ClientApplication.Remote;
    using Pelridor.Client.Common;
    using Pelridor.Common.Net;
    using Pelridor.Common.Security;
    using Pelridor.Client.GlobalSettings;
    using Pelridor.Client.Net.Repository;
    using Pelridor.Client.Common.Entities;
    using System.Drawing;
    using Pelridor.Properties;

    /// <summary>
    /// Callers read the outcome from DialogResult, loginResult, UserName, Password and AutoLogin
    /// after ShowDialog returns; DialogResult becomes OK only after a successful sign-in.
    /// </summary>
    internal class Login : System.Windows.Forms.Form
    {
        /// <summary>
        /// Copied from the fields on the UI thread before the worker starts, so the worker sends
        /// these copies instead of reading the text boxes.
        /// </summary>
        private string userName;
        private string password;
        private bool autoLogin = false;

        /// <summary>
        /// Text shown for LoginResult.Error; it is written inside the Invoke blocks and displayed
        /// by the completion handler.
        /// </summary>
        private string errorMsg;

        /// <summary>
        /// Copied from result only when a sign-in does not succeed; a successful completion returns
        /// before it is touched.
        /// </summary>
        public LoginResult loginResult = LoginResult.Success;
        public string ErrorMsg { get { return errorMsg; } set { errorMsg = value; } }
        /// <summary>
        /// Setting this also fills the email box, and OnLoad then keeps that text instead of the
        /// last saved login. The setter needs InitializeComponent to have run, so it works only
        /// after construction.
        /// </summary>
        public string UserName { get { return userName; } set { userName = value; emailTextBox.Text = userName; } }
        public string Password { get { return password; } set { password = value; } }
        public bool AutoLogin { get { return autoLogin; } set { autoLogin = value; } }
        private static NLog.Logger nlogger = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Static, so it describes any instance: set true in OnLoad and false in FormClosing.
        /// </summary>
        public static bool LoginVisble = false;

        /// <summary>
        /// Written on the worker thread or through the Invoke blocks, and read by the completion
        /// handler on the UI thread. BackgroundWorker raises completion only after DoWork returns,
        /// so that read sees the final value.
        /// </summary>
        private LoginResult result = LoginResult.Success;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label emailLabel;
        private System.Windows.Forms.TextBox emailTextBox;
        private System.Windows.Forms.Label passwordLabel;
        private System.Windows.Forms.TextBox passwordTextBox;
        private System.Windows.Forms.CheckBox autoLoginComboBox;
        private System.Windows.Forms.Label loginErrorLabel;
        private System.Windows.Forms.Panel panelError;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label labelCreate;
        private System.Windows.Forms.Label labelPass;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBoxProxy;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Label labelServer;
        private System.Windows.Forms.TextBox ServerTextBox;
        private System.Windows.Forms.Label labelPort;
        private System.Windows.Forms.TextBox PorttextBox;
        private FlatButton flatButtonOk;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxProtocol;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.ListView listViewQnap;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button buttonAddressInfo;

        #region Constructors
        public Login()
        {
            InitializeComponent();

            // Branding runs after InitializeComponent, so brand colours replace the designer's.
            Utils.BrendButton(flatButtonOk);
            flatButtonOk.Image = null;
            labelCreate.ForeColor = BrandImages.LinkTekst;
            labelPass.ForeColor = BrandImages.LinkTekst;
            label1.ForeColor = BrandImages.LinkTekst;

            // Server fields are offered only when the brand has no fixed repository hosts and
            // sign-in is not integrated NTLM; the heights 340 and 315 make room for that row or
            // drop it.
            if (string.IsNullOrEmpty(BrandServers.RepositoryHosts) && ClientService.Utils.GetAuthenticationMode() != Pelridor.Common.Net.AuthenticationMode.IntegratedNTLM)
            {
                this.Size = new System.Drawing.Size(Size.Width, 340);
                // retrieve the server from the settings
                string protocol, host, port;
                // The stored settings come back as three strings; an empty port leaves all three
                // boxes blank.
                RemoteServices.Instance.Others.GetServer(out protocol, out host, out port);

                if (!string.IsNullOrEmpty(port))
                {
                    if (BrandParameters.ConfigurationName == "Local")
                    {
                        // A non-numeric port leaves iPort at 0, because TryParse fails.
                        int iPort = 0;
                        int.TryParse(port, out iPort);

                        if (!protocol.Contains("://"))
                        {
                            protocol = protocol + "://";
                        }
                        ManagementURL mngUrl = new ManagementURL(protocol, host, iPort, Pelridor.Common.GlobalSettings.ServiceType.RemotingService);
                        StringBuilder sb = new StringBuilder();
                        if (mngUrl.IsURLCorrect && ManagementURL.GetServiceStatus(mngUrl.URL))
                        {
                            if (mngUrl.Protocol.Equals("http://"))
                            {
                                sb.Append(mngUrl.Protocol);
                                sb.Append(mngUrl.Host);
                                if (!port.Equals(ManagementURL.httpDefaultPort.ToString()))
                                {
                                    sb.Append(":" + mngUrl.Port);
                                }
                            }
                            else
                            {
                                sb.Append(mngUrl.Host);
                                if (!port.Equals(ManagementURL.httpsDefaultPort.ToString()))
                                {
                                    sb.Append(":" + mngUrl.Port);
                                }
                            }
                            ServerTextBox.Text = sb.ToString();
                            PorttextBox.Text = mngUrl.Port.ToString();
                            comboBoxProtocol.Text = mngUrl.Protocol.Replace("://", "");
                        }
                        else
                        {
                            // When the URL is invalid or the service does not answer, the raw
                            // parts are shown; protocol already carries the "://" added above.
                            ServerTextBox.Text = host;
                            PorttextBox.Text = port;
                            comboBoxProtocol.Text = protocol;
                        }
                    }
                    else
                    {
                        // Other configurations show the stored parts unchanged.
                        ServerTextBox.Text = host;
                        PorttextBox.Text = port;
                        comboBoxProtocol.Text = protocol;
                    }
                }

                labelServer.Visible = true;
                ServerTextBox.Visible = true;
                labelPort.Visible = true;
                PorttextBox.Visible = true;
            }
            else
            {
                this.Size = new System.Drawing.Size(Size.Width, 315);
                labelServer.Visible = false;
                ServerTextBox.Visible = false;
                labelPort.Visible = false;
                PorttextBox.Visible = false;
                label2.Visible = false;
                comboBoxProtocol.Visible = false;
            }

            if (BrandParameters.ProductName == "Stori Online Backup")
            {
                labelCreate.Visible = false;
            }

            // This configuration hides both links and forces auto-login on while hiding the
            // choice, so a manual sign-in there always sends autoLogin true.
            if (BrandParameters.ConfigurationName == "Skysseco")
            {
                labelCreate.Visible = false;
                labelPass.Visible = false;
                autoLoginComboBox.Checked = true;
                autoLoginComboBox.Visible = false;
            }

            // Runs after the block above and overrides its size and visibility. Local uses one
            // wide server box plus an address-info button instead of protocol and port fields, and
            // validateLogin derives the protocol and port from that box.
            if (BrandParameters.ConfigurationName == "Local" && ClientService.Utils.GetAuthenticationMode() != Pelridor.Common.Net.AuthenticationMode.IntegratedNTLM)
            {
                labelCreate.Visible = false;
                labelPass.Visible = false;
                label2.Visible = false;
                comboBoxProtocol.Visible = false;
                labelPort.Visible = false;
                PorttextBox.Visible = false;
                ServerTextBox.Location = new Point(98, 214);
                ServerTextBox.Size = new Size(290, 21);
                emailTextBox.Size = new Size(290, 21);
                emailTextBox.Location = new Point(98, emailTextBox.Location.Y);
                emailLabel.Location = new Point(11, emailLabel.Location.Y);
                passwordTextBox.Size = new Size(290, 21);
                passwordTextBox.Location = new Point(98, passwordTextBox.Location.Y);
                passwordLabel.Location = new Point(21, passwordLabel.Location.Y);
                this.Size = new System.Drawing.Size(501, 447);
                labelServer.Location = new Point(21, 214);
                label1.Location = new Point(255, 185);
                pictureBoxProxy.Location = new Point(457, 185);
                autoLoginComboBox.Location = new Point(98, 185);
                buttonAddressInfo.Location = new Point(389, 214);
                buttonAddressInfo.Visible = true;
            }

            this.Text = string.Format(AppResources.LoginFormTitleFormat, BrandParameters.ProductName);

            this.Icon = BrandIcons.Main;
            pictureBox1.Image = BrandImages.LoginLogo;
            // The proxy icon shows only when a proxy server is configured; panelProxy_Click
            // updates it by the same rule.
            if (string.IsNullOrEmpty(RemoteServices.Instance.Others.GetProxySettings().Server))
            {
                pictureBoxProxy.Visible = false;
            }
            else
            {
                pictureBoxProxy.Visible = true;
            }
            if (ClientService.Utils.GetAuthenticationMode() == Pelridor.Common.Net.AuthenticationMode.IntegratedNTLM)
            {
                autoLoginComboBox.Checked = true;
            }
        }
        #endregion

        /// <summary>
        /// Runs before Shown, so the email box is filled and discovery has started before
        /// Login_Shown may begin NTLM sign-in. The prefill happens only when the box is empty,
        /// which keeps a UserName set by the caller.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            LoginVisble = true;
            if (String.IsNullOrEmpty(emailTextBox.Text))
            {
                emailTextBox.Text = Settings.Load().LastLogin;
            }

            base.OnLoad(e);
            if (BrandParameters.ConfigurationName == "Local")
            {
                // Discovery runs only for Local, and getQnapAdress skips it under NTLM as well.
                getQnapAdress();
            }
        }

        /// <summary>
        /// Shows the busy picture until onSearchingCompleted hides it. The handlers are attached
        /// before BeginFind because bind failures fire SearchingFailed during that call. The static
        /// events keep this form referenced until Login_FormClosing detaches the handlers.
        /// </summary>
        private void getQnapAdress()
        {
            if (ClientService.Utils.GetAuthenticationMode() != Pelridor.Common.Net.AuthenticationMode.IntegratedNTLM)
            {
                pictureBox2.Visible = true;
                QNAPFinder.DeviceFound += new QNAPFinder.DeviceFoundEvent(onDeviceFound);
                QNAPFinder.SearchingCompleted += new QNAPFinder.SearchingCompletedEvent(onSearchingCompleted);
                QNAPFinder.SearchingFailed += new QNAPFinder.SearchingFailedEvent(onSearchingFailed);
                QNAPFinder.BeginFind();
            }
        }

        /// <summary>
        /// Raised on the finder's pool thread, so the row is added through Invoke. Exceptions are
        /// swallowed, which covers Invoke failing once the form is closed or disposed while a
        /// search still runs. The columns are Name, HostName and Model, and listViewQnap_MouseClick
        /// reads the second one.
        /// </summary>
        private void onDeviceFound(QNAPDevice device)
        {
            try
            {
                this.Invoke((MethodInvoker)
                delegate
                {
                    ListViewItem item = new ListViewItem();
                    item.Text = device.Name;
                    item.SubItems.Add(device.HostName);
                    item.SubItems.Add(device.Model);
                    listViewQnap.Items.Add(item);
                });
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Hides the busy picture only while the form is still visible; Invoke failures are
        /// swallowed as in onDeviceFound.
        /// </summary>
        private void onSearchingCompleted()
        {
            try
            {
                this.Invoke((MethodInvoker)
                delegate
                {
                    if (this.Visible)
                    {
                        pictureBox2.Visible = false;
                    }
                });
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Acts only on a port-in-use failure, and detaches itself first so the message appears
        /// once even if several interfaces fail to bind; other errors are ignored. Removing with a
        /// new delegate works because delegates compare by target and method.
        /// </summary>
        private void onSearchingFailed(Exception ex)
        {
            if (ex is System.Net.Sockets.SocketException)
            {
                if ((ex as System.Net.Sockets.SocketException).SocketErrorCode.Equals(System.Net.Sockets.SocketError.AddressAlreadyInUse))
                {
                    QNAPFinder.SearchingFailed -= new QNAPFinder.SearchingFailedEvent(onSearchingFailed);
                    MessageBox.Show(AppResources.CannotFindQNAPPortAlreadyInUse);
                }
            }
        }

        /// <summary>
        /// Returns false after showing at most one error in panelError. The checks run in order:
        /// email, then password, then server, and the server part runs only when the brand has no
        /// fixed repository hosts. A true result means the server settings are stored and the
        /// server was found reachable.
        /// </summary>
        private bool validateLogin()
        {
            var host = ServerTextBox.Text;
            if (emailTextBox.Text.Length == 0)
            {
                errorProvider1.SetError(emailTextBox, AppResources.LoginError);
                loginErrorLabel.Text = AppResources.LoginError;

                panelError.Visible = true;
                return false;
            }
            else if (passwordTextBox.Text.Length == 0)
            {
                errorProvider1.SetError(passwordTextBox, AppResources.PasswordError);
                loginErrorLabel.Text = AppResources.PasswordError;
                panelError.Visible = true;
                return false;
            }

			//check for server details
            string serverAddress, serverProtocol, serverPort;

            if (string.IsNullOrEmpty(BrandServers.RepositoryHosts))
            {
                if (host.Length == 0)
                {
                    panelError.Visible = true;
                    loginErrorLabel.Text = AppResources.ErrorServer;
                    return false;
                }
                // On the Local path this stays empty unless ParseURL yields a server name.
                serverAddress = "";
                ManagementURL mngUrl = null;
                if (BrandParameters.ConfigurationName == "Local")
                {
                    // Local derives the protocol, host and port from the single server box, and
                    // fails early when the service status check does not pass.
                    mngUrl = new ManagementURL(ManagementURL.GenerateManagementURLLocal(host, Pelridor.Common.GlobalSettings.ServiceType.RemotingService));
                    if (!mngUrl.IsServiceStatusOK)
                    {
                        panelError.Visible = true;
                        loginErrorLabel.Text = AppResources.ErrorServerUnavailable;
                        return false;
                    }
                    host = mngUrl.Host;
                    serverProtocol = mngUrl.Protocol.Replace("://", "");
                    serverPort = mngUrl.Port.ToString();
                }
                else
                {
                    serverProtocol = comboBoxProtocol.Text;
                    serverAddress = host;
                    serverPort = PorttextBox.Text;
                }
                try
                {
                    string protocol = "";
                    string server;
                    int port;
                    bool sslEnabled;
                    string path;
                    // For Local, the full management URL is parsed instead of the typed text.
                    if (BrandParameters.ConfigurationName == "Local")
                    {
                        host = mngUrl.URL;
                    }
                    // Parsed parts override the earlier values only when present. A port replaces
                    // the chosen one only if it is positive and the URL is not SSL, so an SSL
                    // address keeps the port taken from the box or the management URL. On failure,
                    // the path out value holds the message shown.
                    if (UriUtil.ParseURL(host, out protocol, out server, out port, out sslEnabled, out path))
                    {
                        if (!string.IsNullOrEmpty(protocol))
                            serverProtocol = protocol;
                        if (!string.IsNullOrEmpty(server))
                            serverAddress = server;
                        if (port > 0 && !sslEnabled)
                            serverPort = port.ToString();
                    }
                    else
                    {
                        panelError.Visible = true;
                        loginErrorLabel.Text = path;
                        return false;
                    }
                }
                catch
                {
                    // Any exception while parsing ends validation without showing a message.
                    return false;
                }
                try
                {
                    // The server is stored before the availability check, so a server that fails
                    // the check still stays in the settings.
                    RemoteServices.Instance.Others.SetServer(serverProtocol, serverAddress, serverPort);
                    if (!RemoteServices.Instance.Others.IsServerAvailable())
                    {
                        panelError.Visible = true;
                        loginErrorLabel.Text = AppResources.ErrorServer;
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    nlogger.ErrorException(ex.Message, ex);

                    // validateLogin runs on the UI thread, so Invoke executes the delegate
                    // directly; it mirrors the error handling in backgroundWorker1_DoWork.
                    this.Invoke(
                        (MethodInvoker)
                        delegate
                            {
                                Cursor.Current = Cursors.Default;
                                errorMsg = string.Format(
                                    AppResources.EXCEPTION_RemotingException_FORMAT, 
                                    BrandParameters.WindowsServiceName);

                                if (CommonUtils.IsServerUnavailable(ex))
                                {
                                    errorMsg = string.Format(
                                        AppResources.SERVER_UNAVAILABLE_ERROR_FORMAT, 
                                        BrandParameters.ProductName);
                                }
                                result = LoginResult.Error;
                                loginErrorLabel.Text = errorMsg;
                                if (!panelError.Visible)
                                {
                                    panelError.Visible = true;
                                }
                            });

                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Also reached from Enter and from Login_Shown with null or unrelated arguments, which it
        /// ignores. A pending Utils.LastError blocks sign-in and is shown instead.
        /// </summary>
        private void loginButton_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            errorProvider1.Clear();
            if (Utils.LastError != null)
            {
                loginErrorLabel.Text = Utils.LastError;
                loginErrorLabel.Visible = true;
                panelError.Visible = true;
                return;
            }
            if (ClientService.Utils.GetAuthenticationMode() != Pelridor.Common.Net.AuthenticationMode.IntegratedNTLM)
            {
                if (!validateLogin())
                {
                    return;
                }
                // The user name is trimmed, but the password is kept exactly as typed.
                userName = emailTextBox.Text.Trim();
                password = passwordTextBox.Text;
                autoLogin = autoLoginComboBox.Checked;
            }
            else
            {
                // NTLM signs in as the current Windows user with an empty password; the masked
                // text only fills the box for display.
                userName = Environment.UserName;
                password = "";
                emailTextBox.Text = Environment.UserName;
                passwordTextBox.Text = "**********";
                autoLogin = false;
            }

            // A click while a sign-in is running is ignored because the worker is busy.
            if (!backgroundWorker1.IsBusy)
            {
                backgroundWorker1.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Runs on a pool thread. The two configurations named here send the password as typed; all
        /// others send new Password(password).HashAsString. The last login is saved whenever
        /// Authorization returns, whatever result it gives. A thrown exception skips the save, is
        /// logged, and becomes LoginResult.Error, with the message set on the UI thread.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (BrandParameters.ConfigurationName == "T-Mobile SK" ||
                    BrandParameters.ConfigurationName == "T-Mobile SK2")
                {
                    result = RemoteServices.Instance.Account.Authorization(userName, password, autoLogin);
                }
                else
                {
                    result = RemoteServices.Instance.Account.Authorization(userName, new Password(password).HashAsString, autoLogin);
                }
                // OnLoad reads this value back into an empty email box the next time the form
                // opens.
                Settings st = Settings.Load();
                st.LastLogin = userName;
                st.Save();
            }
            catch (Exception ex)
            {
                nlogger.ErrorException(ex.Message, ex);

                this.Invoke((MethodInvoker)
                delegate
                {
                    Cursor.Current = Cursors.Default;
                    errorMsg = string.Format(AppResources.EXCEPTION_RemotingException_FORMAT, BrandParameters.WindowsServiceName);
                    if (CommonUtils.IsServerUnavailable(ex))
                    {
                        errorMsg = string.Format(AppResources.SERVER_UNAVAILABLE_ERROR_FORMAT, BrandParameters.ProductName);
                    }
                    result = LoginResult.Error;
                    if (!panelError.Visible)
                    {
                        panelError.Visible = true;
                    }
                });
            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork. Success sets DialogResult to OK, which closes the
        /// modal form; any other result is kept in loginResult and mapped to a message.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            if (result == LoginResult.Success)
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
                return;
            }
            loginResult = result;

            string errorText = "";

            // A result without a case leaves errorText empty, so the panel appears with no text;
            // Error shows errorMsg from the worker or from validateLogin.
            switch (result)
            {
                case Common.Entities.LoginResult.AccountDisabledOrDeleted:
                    errorText = AppResources.ERROR_ACCOUNT_DISABLED;
                    break;
                case Common.Entities.LoginResult.AccountNotActive:
                    errorText = AppResources.ERROR_ACCOUNT_INACTIVE;
                    break;
                case Common.Entities.LoginResult.InvalidUserNameOrPassword:
                    errorText = AppResources.ERROR_INVALID_CREDENTIALS;
                    break;
                case Common.Entities.LoginResult.ProductKeyNotActive:
                    if (BrandParameters.ConfigurationName == "T-Mobile SK" || BrandParameters.ConfigurationName == "T-Mobile SK2")
                    {
                        errorText = AppResources.ERROR_PRODUCTKEY_NOTACTIVE_TMOBILE;
                    }
                    else
                    {
                        errorText = AppResources.ERROR_PRODUCTKEY_NOTACTIVE;
                    }
                    break;
                case Common.Entities.LoginResult.VersionSystemNoSupported:
                    if (BrandParameters.ConfigurationName == "Local")
                    {
                        errorText = AppResources.ERROR_VersionSystemNoSupportedQNAP;
                    }
                    else
                    {
                        errorText = AppResources.ERROR_VersionSystemNoSupported;
                    }
                    break;
                case Common.Entities.LoginResult.Error:
                    errorText = errorMsg;
                    break;
            }

            if (!panelError.Visible)
            {
                panelError.Visible = true;
            }

            loginErrorLabel.Text = errorText;
            // Focus returns to the email box so the user can try again.
            emailTextBox.Focus();
        }
        #region Events

        /// <summary>
        /// Any edit to a field hides the error panel; this also fires when code sets the text, as
        /// the UserName setter and OnLoad's prefill do.
        /// </summary>
        private void emailTextBox_TextChanged(object sender, EventArgs e)
        {
            if (panelError.Visible)
            {
                panelError.Visible = false;
            }
        }

        private void passwordTextBox_TextChanged(object sender, EventArgs e)
        {
            if (panelError.Visible)
            {
                panelError.Visible = false;
            }
        }

        private void ServerTextBox_TextChanged(object sender, EventArgs e)
        {
            if (panelError.Visible)
            {
                panelError.Visible = false;
            }
        }

        private void PorttextBox_TextChanged(object sender, EventArgs e)
        {
            if (panelError.Visible)
            {
                panelError.Visible = false;
            }
        }
        /// <summary>
        /// Process.Start opens the URL with the system's default handler; if that fails, an error
        /// box is shown.
        /// </summary>
        private void panelRegistration_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(BrandUrls.Registration);
            }
            catch (Exception)
            {
                MessageBox.Show(this, AppResources.ERROR_RUN_DEFAULT_BROWSER, AppResources.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void panelPass_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(BrandUrls.PasswordReminder);
            }
            catch (Exception)
            {
                MessageBox.Show(this, AppResources.ERROR_RUN_DEFAULT_BROWSER, AppResources.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Proxy settings go back to the service only on OK, after SaveProxySettings; the icon then
        /// follows whether a proxy server is set.
        /// </summary>
        private void panelProxy_Click(object sender, EventArgs e)
        {
            ProxySettings proxy = RemoteServices.Instance.Others.GetProxySettings();
            using (Proxy frm = new Proxy(proxy))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    frm.SaveProxySettings();

                    RemoteServices.Instance.Others.SetProxySettings(proxy);

                    if (!string.IsNullOrEmpty(proxy.Server))
                    {
                        pictureBoxProxy.Visible = true;
                    }
                    else
                    {
                        pictureBoxProxy.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Setting DialogResult on a modal form closes it with Cancel.
        /// </summary>
        private void label5_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Enter is honoured only while the OK button is enabled.
        /// </summary>
        private void onEnter()
        {
            if (flatButtonOk.Enabled)
            {
                loginButton_Click(null, null);
            }
        }

        /// <summary>
        /// Shared by the email and password boxes; Handled stops the default beep for Enter in a
        /// single-line box.
        /// </summary>
        private void emailTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == System.Convert.ToChar(Keys.Return))
            {
                e.Handled = true;
                onEnter();
            }
        }

        /// <summary>
        /// Under NTLM, a close started by the user ends the whole process instead of returning to
        /// the caller.
        /// </summary>
        private void Login_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (ClientService.Utils.GetAuthenticationMode() == Pelridor.Common.Net.AuthenticationMode.IntegratedNTLM
                && e.CloseReason.Equals(CloseReason.UserClosing))
            {
                Process.GetCurrentProcess().Kill();
            }
            LoginVisble = false;
            QNAPFinder.DeviceFound -= new QNAPFinder.DeviceFoundEvent(onDeviceFound);
            QNAPFinder.SearchingCompleted -= new QNAPFinder.SearchingCompletedEvent(onSearchingCompleted);
            QNAPFinder.SearchingFailed -= new QNAPFinder.SearchingFailedEvent(onSearchingFailed);
        }

        /// <summary>
        /// Under NTLM, once the form appears, this disables the input controls (the error panel
        /// stays enabled so messages stay readable) and starts sign-in with no user action.
        /// </summary>
        private void Login_Shown(object sender, EventArgs e)
        {
            if (ClientService.Utils.GetAuthenticationMode() == Pelridor.Common.Net.AuthenticationMode.IntegratedNTLM)
            {
                foreach (Control c in this.Controls)
                {
                    if (c != loginErrorLabel && c != panelError)
                    {
                        c.Enabled = false;
                    }
                }

                loginButton_Click(sender, e);
            }
        }

        #endregion

        /// <summary>
        /// MultiSelect is off, so the first selected row is the clicked one; its second column,
        /// HostName, becomes the server address.
        /// </summary>
        private void listViewQnap_MouseClick(object sender, MouseEventArgs e)
        {
            if (listViewQnap.SelectedItems.Count > 0)
            {
                ListViewItem item = listViewQnap.SelectedItems[0];
                ServerTextBox.Text = item.SubItems[1].Text;
            }
        }

        /// <summary>
        /// The using block disposes the dialog once it closes.
        /// </summary>
        private void buttonAddressInfo_Click(object sender, EventArgs e)
        {
            using (AddressInfoForm fm = new AddressInfoForm())
            {
                fm.ShowDialog();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: property values come from the form's resources and event handlers are
        /// wired here. The constructor runs afterwards to resize, move and hide controls for each
        /// configuration.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Login));
            this.emailLabel = new System.Windows.Forms.Label();
            this.emailTextBox = new System.Windows.Forms.TextBox();
            this.passwordLabel = new System.Windows.Forms.Label();
            this.passwordTextBox = new System.Windows.Forms.TextBox();
            this.autoLoginComboBox = new System.Windows.Forms.CheckBox();
            this.loginErrorLabel = new System.Windows.Forms.Label();
            this.panelError = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.flatButtonOk = new FlatButton();
            this.labelCreate = new System.Windows.Forms.Label();
            this.labelPass = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBoxProxy = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.labelServer = new System.Windows.Forms.Label();
            this.ServerTextBox = new System.Windows.Forms.TextBox();
            this.labelPort = new System.Windows.Forms.Label();
            this.PorttextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxProtocol = new System.Windows.Forms.ComboBox();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.listViewQnap = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.buttonAddressInfo = new System.Windows.Forms.Button();
            this.panelError.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxProxy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // emailLabel
            // 
            this.emailLabel.ForeColor = System.Drawing.Color.FromArgb(90, 90, 90);
            resources.ApplyResources(this.emailLabel, "emailLabel");
            this.emailLabel.Name = "emailLabel";
            // 
            // emailTextBox
            // 
            resources.ApplyResources(this.emailTextBox, "emailTextBox");
            this.emailTextBox.Name = "emailTextBox";
            this.emailTextBox.TextChanged += new System.EventHandler(this.emailTextBox_TextChanged);
            this.emailTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.emailTextBox_KeyPress);
            // 
            // passwordLabel
            // 
            this.passwordLabel.ForeColor = System.Drawing.Color.FromArgb(90, 90, 90);
            resources.ApplyResources(this.passwordLabel, "passwordLabel");
            this.passwordLabel.Name = "passwordLabel";
            // 
            // passwordTextBox
            // 
            resources.ApplyResources(this.passwordTextBox, "passwordTextBox");
            this.passwordTextBox.Name = "passwordTextBox";
            this.passwordTextBox.TextChanged += new System.EventHandler(this.passwordTextBox_TextChanged);
            this.passwordTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.emailTextBox_KeyPress);
            // 
            // autoLoginComboBox
            // 
            resources.ApplyResources(this.autoLoginComboBox, "autoLoginComboBox");
            this.autoLoginComboBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.autoLoginComboBox.ForeColor = System.Drawing.Color.FromArgb(90, 90, 90);
            this.autoLoginComboBox.Name = "autoLoginComboBox";
            this.autoLoginComboBox.UseVisualStyleBackColor = true;
            // 
            // loginErrorLabel
            // 
            this.loginErrorLabel.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.loginErrorLabel, "loginErrorLabel");
            this.loginErrorLabel.ForeColor = System.Drawing.Color.Black;
            this.loginErrorLabel.Name = "loginErrorLabel";
            // 
            // panelError
            // 
            resources.ApplyResources(this.panelError, "panelError");
            this.panelError.BackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.panelError.Controls.Add(this.loginErrorLabel);
            this.panelError.Name = "panelError";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.pictureBox1);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(215, 221, 230);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(215, 221, 230);
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.White;
            this.panel11.Controls.Add(this.flatButtonOk);
            resources.ApplyResources(this.panel11, "panel11");
            this.panel11.Name = "panel11";
            // 
            // flatButtonOk
            // 
            resources.ApplyResources(this.flatButtonOk, "flatButtonOk");
            this.flatButtonOk.BackColor = System.Drawing.Color.FromArgb(76, 142, 251);
            this.flatButtonOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.flatButtonOk.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(48, 121, 237);
            this.flatButtonOk.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(76, 142, 251);
            this.flatButtonOk.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(76, 142, 251);
            this.flatButtonOk.ForeColor = System.Drawing.Color.White;
            this.flatButtonOk.Name = "flatButtonOk";
            this.flatButtonOk.UseVisualStyleBackColor = false;
            this.flatButtonOk.Click += new System.EventHandler(this.loginButton_Click);
            // 
            // labelCreate
            // 
            resources.ApplyResources(this.labelCreate, "labelCreate");
            this.labelCreate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelCreate.ForeColor = System.Drawing.Color.FromArgb(74, 139, 254);
            this.labelCreate.Name = "labelCreate";
            this.labelCreate.Click += new System.EventHandler(this.panelRegistration_Click);
            // 
            // labelPass
            // 
            resources.ApplyResources(this.labelPass, "labelPass");
            this.labelPass.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPass.ForeColor = System.Drawing.Color.FromArgb(74, 139, 254);
            this.labelPass.Name = "labelPass";
            this.labelPass.Click += new System.EventHandler(this.panelPass_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label1.ForeColor = System.Drawing.Color.FromArgb(74, 139, 254);
            this.label1.Name = "label1";
            this.label1.Click += new System.EventHandler(this.panelProxy_Click);
            // 
            // pictureBoxProxy
            // 
            resources.ApplyResources(this.pictureBoxProxy, "pictureBoxProxy");
            this.pictureBoxProxy.Name = "pictureBoxProxy";
            this.pictureBoxProxy.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBoxProxy, resources.GetString("pictureBoxProxy.ToolTip"));
            this.pictureBoxProxy.Click += new System.EventHandler(this.panelProxy_Click);
            // 
            // labelServer
            // 
            this.labelServer.ForeColor = System.Drawing.Color.FromArgb(90, 90, 90);
            resources.ApplyResources(this.labelServer, "labelServer");
            this.labelServer.Name = "labelServer";
            // 
            // ServerTextBox
            // 
            resources.ApplyResources(this.ServerTextBox, "ServerTextBox");
            this.ServerTextBox.Name = "ServerTextBox";
            this.ServerTextBox.TextChanged += new System.EventHandler(this.ServerTextBox_TextChanged);
            // 
            // labelPort
            // 
            this.labelPort.ForeColor = System.Drawing.Color.FromArgb(90, 90, 90);
            resources.ApplyResources(this.labelPort, "labelPort");
            this.labelPort.Name = "labelPort";
            // 
            // PorttextBox
            // 
            resources.ApplyResources(this.PorttextBox, "PorttextBox");
            this.PorttextBox.Name = "PorttextBox";
            this.PorttextBox.TextChanged += new System.EventHandler(this.PorttextBox_TextChanged);
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.FromArgb(90, 90, 90);
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // comboBoxProtocol
            // 
            this.comboBoxProtocol.FormattingEnabled = true;
            this.comboBoxProtocol.Items.AddRange(new object[] {
            resources.GetString("comboBoxProtocol.Items"),
            resources.GetString("comboBoxProtocol.Items1")});
            resources.ApplyResources(this.comboBoxProtocol, "comboBoxProtocol");
            this.comboBoxProtocol.Name = "comboBoxProtocol";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // listViewQnap
            // 
            this.listViewQnap.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.listViewQnap.FullRowSelect = true;
            resources.ApplyResources(this.listViewQnap, "listViewQnap");
            this.listViewQnap.MultiSelect = false;
            this.listViewQnap.Name = "listViewQnap";
            this.listViewQnap.UseCompatibleStateImageBehavior = false;
            this.listViewQnap.View = System.Windows.Forms.View.Details;
            this.listViewQnap.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listViewQnap_MouseClick);
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // columnHeader2
            // 
            resources.ApplyResources(this.columnHeader2, "columnHeader2");
            // 
            // columnHeader3
            // 
            resources.ApplyResources(this.columnHeader3, "columnHeader3");
            // 
            // pictureBox2
            // 
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // buttonAddressInfo
            // 
            this.buttonAddressInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonAddressInfo.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.buttonAddressInfo.FlatAppearance.BorderSize = 0;
            this.buttonAddressInfo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.buttonAddressInfo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            resources.ApplyResources(this.buttonAddressInfo, "buttonAddressInfo");
            this.buttonAddressInfo.Name = "buttonAddressInfo";
            this.buttonAddressInfo.UseVisualStyleBackColor = true;
            this.buttonAddressInfo.Click += new System.EventHandler(this.buttonAddressInfo_Click);
            // 
            // Login
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.buttonAddressInfo);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBoxProxy);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelPass);
            this.Controls.Add(this.labelCreate);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelError);
            this.Controls.Add(this.autoLoginComboBox);
            this.Controls.Add(this.passwordTextBox);
            this.Controls.Add(this.passwordLabel);
            this.Controls.Add(this.emailTextBox);
            this.Controls.Add(this.emailLabel);
            this.Controls.Add(this.panel11);
            this.Controls.Add(this.comboBoxProtocol);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labelServer);
            this.Controls.Add(this.ServerTextBox);
            this.Controls.Add(this.labelPort);
            this.Controls.Add(this.PorttextBox);
            this.Controls.Add(this.listViewQnap);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Login";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Login_FormClosing);
            this.Shown += new System.EventHandler(this.Login_Shown);
            this.panelError.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxProxy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
