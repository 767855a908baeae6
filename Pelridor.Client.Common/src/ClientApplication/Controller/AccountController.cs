namespace Pelridor.Client.ClientApplication.Controller
{
    using System;
    using System.Diagnostics;
    using System.ServiceProcess;
    using Pelridor.Client.ClientApplication.Forms;
    using Pelridor.Client.ClientApplication.Remote;
    using Pelridor.Client.Common;
    using Pelridor.Client.Common.Entities;
    using Pelridor.Client.Common.Remote;
    using Pelridor.Client.GlobalSettings;
    using Pelridor.Client.ClientService;
    using Pelridor.Properties;
    using NLog;
    using Pelridor.Client.ClientApplication;
    using Pelridor.Common.Net;
    using Pelridor.Common.Security;
    using Pelridor.Common.Runtime;
    using Microsoft.Win32;
    using System.Threading;

    internal static class AccountController
    {
        private static readonly Logger nlogger = LogManager.GetCurrentClassLogger();
        public static LoginResult loginResult = LoginResult.AccountDisabledOrDeleted;
        public static bool breakloop = false;


        public static AuthentiactionResult Authentication(out bool disconect)
        {
            var services = RemoteServices.Instance;
            string err = null;
            disconect = false;
            bool SHT_BrowserLogin = false;

            try
            {
                // Under Mono there is no service control manager: the service runs as its own
                // process and the ServiceWorking call below probes it over remoting.
                if (ClientService.Utils.GetAuthenticationMode() != AuthenticationMode.Local && !RuntimeInfo.IsMonoRuntime)
                {
                    try
                    {
                        using (var sc = new ServiceController(BrandParameters.WindowsServiceName))
                        if (sc.Status == ServiceControllerStatus.Stopped)
                        {
                            sc.Start();
                            nlogger.Error("ServiceControllerStatus.Stopped");
                        }
                    }
                    catch (Exception exception)
                    {
                        nlogger.ErrorException(exception.Message, exception);
                        try
                        {
                            AccountController.StartService();
                        }
                        catch (Exception exc)
                        {
                            nlogger.ErrorException(exc.Message, exc);
                            return AuthentiactionResult.ServiceError;
                        }
                    }
                }
            
                try
                {
                    RemoteServices.Instance.Others.ServiceWorking();
                }
                catch
                {
                    err = string.Format(AppResources.EXCEPTION_RemotingException_FORMAT, BrandParameters.WindowsServiceName);
                    goto step1;
                }

                bool wait = false;
                try
                {
                    wait = RemoteServices.Instance.Others.GetAutoLogin();
                }
                catch (Exception exc)
                {
                    nlogger.ErrorException("Others.GetAutoLogin", exc);
                }

                if (wait)
                {
                    for(int i = 0; i < 100000; i++)
                    {
                        if (breakloop)
                        {
                            return AuthentiactionResult.Cancel;
                        }

                        if (!RemoteServices.Instance.Others.IsServerAvailable())
                        {
                            App.splesh.NotificationBlink(true);
                            err = string.Format(AppResources.SERVER_UNAVAILABLE_ERROR_FORMAT, BrandParameters.ProductName);
                            disconect = true;

                            System.Windows.Forms.Application.DoEvents();
                            System.Threading.Thread.Sleep(1000);
                            System.Windows.Forms.Application.DoEvents();
                        }
                        else
                        {
                            App.splesh.NotificationBlink(false);
                            err = null;
                            disconect = false;
                            break;
                        }
                    }
                }
                else if (!RemoteServices.Instance.Others.IsServerAvailable())
                {
                    err = string.Format(AppResources.SERVER_UNAVAILABLE_ERROR_FORMAT, BrandParameters.ProductName);
                    disconect = true;
                }

                try
                {
                    if (services.Account != null)
                    {
                        bool Authenticated;
                        AccountController.loginResult = services.Account.TryAutoAuthorization(out Authenticated, out SHT_BrowserLogin);
                        if (Authenticated)
                        {
                            if (!disconect) err = "";
                            goto step1;
                        }
                    }
                }
                catch (Exception exc)
                {
                    nlogger.ErrorException("Account.TryAutoAuthorization", exc);
                    if (err == null) err = string.Format(AppResources.EXCEPTION_RemotingException_FORMAT, BrandParameters.WindowsServiceName);
                }

               
            }
            catch (Exception exc)
            {
                nlogger.ErrorException(exc.Message, exc);
                err = string.Format(AppResources.EXCEPTION_RemotingException_FORMAT, BrandParameters.WindowsServiceName);

                if (CommonUtils.IsServerUnavailable(exc))
                {
                    err = string.Format(AppResources.SERVER_UNAVAILABLE_ERROR_FORMAT, BrandParameters.ProductName);
                }
            }


            if (err == null)
            {
                if (AccountController.loginResult != LoginResult.Success)
                {
                    switch (AccountController.loginResult)
                    {
                        case LoginResult.AccountDisabledOrDeleted:
                            err = AppResources.ERROR_ACCOUNT_DISABLED;
                            break;
                        case LoginResult.AccountNotActive:
                            err = AppResources.ERROR_ACCOUNT_INACTIVE;
                            break;
                        case LoginResult.InvalidUserNameOrPassword:
                            err = AppResources.ERROR_INVALID_CREDENTIALS;
                            break;
                        case LoginResult.ProductKeyNotActive:
                            err = AppResources.ERROR_PRODUCTKEY_NOTACTIVE;
                            break;
                        default:
                            err = AccountController.loginResult.ToString();
                            break;
                    }

                    AccountController.nlogger.Error(AppResources.ERROR_AUTOLOGIN + err);
                }
            }
            step1:


            if (!App.userName.Equals("") && !App.password.Equals(""))
            {
                try
                {
                    LoginResult lrr;
                    if (BrandParameters.ConfigurationName == "TalvoZo SK" || BrandParameters.ConfigurationName == "TalvoZo SK2")
                    {
                        lrr = RemoteServices.Instance.Account.Authorization(App.userName, App.password, true);
                    }
                    else
                    {
                        lrr = RemoteServices.Instance.Account.Authorization(App.userName, new Password(App.password).HashAsString, true);
                    }
                    if (lrr == LoginResult.Success) return AuthentiactionResult.OK;
                }
                catch (Exception exc)
                {
                    nlogger.ErrorException(AppResources.ERROR_AUTOLOGIN + exc.Message, exc);
                    err = exc.Message;
                }
            }


            string Username = "";

            if (BrandParameters.ConfigurationName == "CalviLia")
            {
                RegistryKey regKeyL = null;
                try
                {
                    regKeyL = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\Pelridor");
                    if (regKeyL == null)
                    {
                        regKeyL = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\Wow6432Node\\Pelridor");
                    }

                    if (regKeyL != null)
                    {
                        Username = (string)regKeyL.GetValue("O_USER");
                        string tmppass = (string)regKeyL.GetValue("O_PASSWORD");

                        Username = Username.Trim(' ');
                        tmppass = tmppass.Trim(' ');

                        if ((!String.IsNullOrEmpty(Username)) && (!String.IsNullOrEmpty(tmppass)))
                        {
                            LoginResult lrr = RemoteServices.Instance.Account.Authorization(Username, new Password(tmppass).HashAsString, true);
                            if (lrr == LoginResult.Success)
                            {
                                // The key is reopened writable only to clear the credentials; without
                                // the right to write there the sign-in still counts.
                                try
                                {
                                    using (RegistryKey regKeyW = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(regKeyL.Name.Substring(regKeyL.Name.IndexOf('\\') + 1), true))
                                    {
                                        regKeyW.SetValue("O_USER", " ");
                                        regKeyW.SetValue("O_PASSWORD", " ");
                                    }
                                }
                                catch (Exception we)
                                {
                                    nlogger.ErrorException("RegistryKey", we);
                                }
                                return AuthentiactionResult.OK;
                            }
                        }
                    }


                }
                catch (Exception re)
                {
                    nlogger.ErrorException("RegistryKey", re);
                }
                finally
                {
                    if (regKeyL != null) regKeyL.Close();
                }
            }

            if (BrandParameters.ConfigurationName == "TalvoZo SK" || BrandParameters.ConfigurationName == "TalvoZo SK2")
            {
                if (SHT_BrowserLogin && (AccountController.loginResult == LoginResult.Success))
                {
                    return AuthentiactionResult.OK;
                }
            }

            if (err != null)
            {
                nlogger.Error(err);
                var loginDlg = new Login();
                if (!String.IsNullOrEmpty(Username))
                {
                    loginDlg.UserName = Username;
                }

                loginDlg.ErrorMsg = err;

                if (!String.IsNullOrEmpty(loginDlg.ErrorMsg)) AccountController.loginResult = loginDlg.loginResult;

                if (loginDlg.ShowDialog() != System.Windows.Forms.DialogResult.OK) return AuthentiactionResult.Cancel;
            }

            return AuthentiactionResult.OK;
        }

        public static bool VerifyEncryptionKey()
        {
            EncryptionKeyVerificationResult encryptionKeyVerificationResult = RemoteServices.Instance.Account.VerifyEncryptionKey();
            if (encryptionKeyVerificationResult == EncryptionKeyVerificationResult.DefineRequired)
            {
                if (RuntimeInfo.IsMonoRuntime)
                {
                    FirstRunWizzardMono firstRunWizzard = new FirstRunWizzardMono();
                    firstRunWizzard.ShowDialog();
                }
                else
                {
                    NewFirstRunWizzard nr = new NewFirstRunWizzard();
                    if (App.noGui) nr.Step2Only();
                    else nr.Step1();
                }
            }
            if (encryptionKeyVerificationResult == EncryptionKeyVerificationResult.ConfirmationRequired || encryptionKeyVerificationResult == EncryptionKeyVerificationResult.Invalid)
            {
                bool notConfirmed = false;
                do
                {
                    ConfirmEncryptionKey confirmEncryptionKey = new ConfirmEncryptionKey();
                    if (confirmEncryptionKey.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                    {
                        return false;
                    }
                    notConfirmed = RemoteServices.Instance.Account.ConfirmEncryptionKey(confirmEncryptionKey.EncryptionKey);
                    if (!notConfirmed)
                    {
                        System.Windows.Forms.MessageBox.Show(AppResources.WARNING_ENCRYPTIONKEYNOTCONFIRMED, AppResources.WARNING_INFO, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    }
                }
                while (!notConfirmed);
            }
            return true;
        }

        public static bool HostSetup()
        {
            try
            {
                
                if (String.IsNullOrEmpty(RemoteServices.Instance.Account.HostSetup()))
                {
                    do
                    {
                        CreateOrSelectHost dlgCreateOrSelectHost = new CreateOrSelectHost();
                        if (dlgCreateOrSelectHost.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                        {
                            return false;
                        }
                    } while (String.IsNullOrEmpty(RemoteServices.Instance.Account.HostSetup()));
                }
                return true;
            }
            catch (Exception exc)
            {
                nlogger.ErrorException("HostSetup", exc);
            }
            return false;
        }

        public static void StartService()
        {
            Process.Start(new ProcessStartInfo
            {
                FileName = @"CMD.EXE",
                UseShellExecute = true,
                Verb = @"runas",
                Arguments = string.Format("/c NET START {0}", BrandParameters.WindowsServiceName),
                WindowStyle = ProcessWindowStyle.Hidden,
                CreateNoWindow = true
            });
            Thread.Sleep(3000);
          }



    
    }
}
