/*
 * Starts the desktop client: it parses command-line switches, and can do nothing but create or
 * remove the desktop and startup shortcuts. Otherwise it sets the UI culture, takes a named
 * single-instance mutex, waits for the local background service to accept TCP connections,
 * authenticates, and runs the splash form as the message loop for the rest of the process.
 * Argument parsing fills static flags that Run reads later, so mainArgs must be set and parseArgs
 * run before any of them is checked. Under one brand configuration, a four-part argument set
 * (name, date, numeric id, path) also drives creating or modifying a client account, setting its
 * encryption key and creating or extending a backup set around authentication. Most exits jump to
 * one label that drops the logging configuration under Mono, and a finally block stops the
 * in-process service started in domain mode.
 */
#region using

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;
using NLog;
using Pelridor.Client.ClientApplication.Controller;
using Pelridor.Client.ClientApplication.Controls;
using Pelridor.Client.ClientApplication.Forms;
using Pelridor.Client.ClientApplication.Properties;
using Pelridor.Client.ClientApplication.Remote;
using Pelridor.Client.ClientService;
using Pelridor.Client.Common;
using Pelridor.Client.Common.DynamicLoading;
using Pelridor.Client.Common.Entities;
using Pelridor.Client.GlobalSettings;
using Pelridor.Client.Net;
using Pelridor.Client.Net.Integration.AD;
using Pelridor.Common;
using Pelridor.Common.Net;
using Pelridor.Common.Runtime;
using Pelridor.Common.Utils;
using Pelridor.Common.Win32;
using Pelridor.Properties;
using System.ServiceProcess;
using System.Security.AccessControl;
using Pelridor.Client.FileSystem;
using System.Security.Cryptography;
#endregion

namespace Pelridor.Client.ClientApplication
{
    /// <summary>
    /// Public static fields hold state set during startup; Run is an instance method but writes
    /// only static fields, and none of its flags are reset.
    /// </summary>
    public class App
    {
        #region Variables

        /// <summary>
        /// Null until assigned elsewhere. CatchUnhandledException closes owned forms and shows the
        /// server message only when it is set. UpdateBackupSet acts only when it is a MainSOHO
        /// form.
        /// </summary>
        public static Form mainForm = null;//Mono: Must be initialized right at startup

        /// <summary>
        /// Created inside Run after the single-instance check; it is the form passed to
        /// Application.Run, so it lives for the whole interactive session.
        /// </summary>
        public static MainSplash splesh = null;

        /// <summary>
        /// SetEncryptionKey overwrites it with the key the user enters for an existing company; for
        /// a newly created company it is sent to the server holding whatever value it has at that
        /// point.
        /// </summary>
        public static string encryptionKey = "";

        public static string userName = "";

        public static string password = "";

        /// <summary>
        /// Set by the -NOGUI switch; when true, Run exits after authentication and host setup
        /// without showing any window.
        /// </summary>
        public static bool noGui = false;
        #endregion

        #region Main

        //Mono: Can't start logger at initialization. . .
        private static NLog.Logger nlogger;

        /// <summary>
        /// Stored by Run before parseArgs and GetValuesOfParameters iterate it; parseArgs would
        /// throw on null, while GetValuesOfParameters would catch the error and return an empty
        /// dictionary.
        /// </summary>
        public static string[] mainArgs;

        /// <summary>
        /// Set by -autostart, which the startup-folder shortcut passes. The process then exits
        /// unless the AutoRun global setting is on, and otherwise starts minimized.
        /// </summary>
        private static bool isAutostartMode = false;

        /// <summary>
        /// Set only in autostart mode; when true, showApplication is skipped and the splash runs
        /// the message loop without bringing up the main window.
        /// </summary>
        private static bool shouldStartMinimized = false;

        /// <summary>
        /// With either shortcut flag set, Run does shortcut maintenance and returns before any
        /// culture, mutex or service work. If both are given, shortcuts are created first and then
        /// removed.
        /// </summary>
        private static bool shouldCreateShortcutsAndExit = false;

        private static bool shouldRemoveShortcutsAndExit = false;

        /// <summary>
        /// Filled only under one brand configuration. It holds exactly the keys n, le, pid and
        /// path, or is empty, so Count != 0 in Run means a complete provisioning set was given.
        /// </summary>
        static Dictionary<string, string> syvafenArgs = new Dictionary<string, string>();


        /// <summary>
        /// Compares whole arguments case-insensitively, so -AutoStart matches but -autostart=1 does
        /// not. Other arguments are ignored here; -NOGUI and the provisioning switches are read
        /// separately in Run.
        /// </summary>
        private static void parseArgs()
        {
            foreach (string a in mainArgs)
            {
                if (a.Equals("-autostart", StringComparison.OrdinalIgnoreCase))
                {
                    isAutostartMode = true;
                }
                if (a.Equals("-addLinksAndExit", StringComparison.OrdinalIgnoreCase))
                {
                    shouldCreateShortcutsAndExit = true;
                }
                if (a.Equals("-removeLinksAndExit", StringComparison.OrdinalIgnoreCase))
                {
                    shouldRemoveShortcutsAndExit = true;
                }
            }
        }

        /// <summary>
        /// Called before each logging call; the null check keeps a single logger instance however
        /// often it runs.
        /// </summary>
        private static void createLogger()
        {
            if (nlogger == null)
            {
                nlogger = LogManager.GetCurrentClassLogger();
            }
        }

        /// <summary>
        /// Handler for exceptions not caught on any thread. It only logs the message and stack
        /// trace as fatal; it does not handle the exception.
        /// </summary>
        private static void onUnhandledException(object sender, UnhandledExceptionEventArgs args)
        {
            Exception ex = (Exception)args.ExceptionObject;
            createLogger();
            nlogger.Fatal("Unhandled Exception: {0}" + Environment.NewLine + "{1}", ex.Message, ex.StackTrace);
        }

        /// <summary>
        /// Gives '&lt;product name&gt;.lnk' in the given folder, so creation and removal resolve
        /// the same file: for a product named X on the desktop it yields &lt;desktop&gt;/X.lnk.
        /// </summary>
        private static string getShortcutFilePath(string shortcutDirectory)
        {
            string shortcutFileName = string.Format("{0}.lnk", BrandParameters.ProductName);
            return Path.Combine(shortcutDirectory, shortcutFileName);
        }

        /// <summary>
        /// The icon sits next to the entry executable, so creating shortcuts needs write access to
        /// that folder.
        /// </summary>
        private static string getIconFilePath()
        {
            string iconFileName = string.Format("{0}.ico", BrandParameters.ProductName);
            return Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), iconFileName);
        }

        /// <summary>
        /// Uses the Windows Script Host COM shell to write a .lnk that runs the entry executable
        /// with the given arguments and the extracted icon file.
        /// </summary>
        private static void createShortcut(string shortcutDirectory, string arguments)
        {
            IWshRuntimeLibrary.IWshShell3 wshShell = new IWshRuntimeLibrary.WshShellClass();
            IWshRuntimeLibrary.IWshShortcut shortcut = (IWshRuntimeLibrary.IWshShortcut)wshShell.CreateShortcut(getShortcutFilePath(shortcutDirectory));
            shortcut.Description = BrandParameters.ProductName;
            shortcut.TargetPath = Assembly.GetEntryAssembly().Location;
            shortcut.IconLocation = getIconFilePath();
            shortcut.Arguments = arguments;
            shortcut.Save();
        }

        private static void createShortcuts()
        {
            // extract embeded icon
            using (Stream ms = File.Create(getIconFilePath()))
            {
                BrandIcons.Main.Save(ms);
            }

            string desktopDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            string startupDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Startup);

            // The desktop link starts the app normally; the startup-folder link passes -autostart,
            // so logon launches honour the AutoRun setting and start minimized.
            createShortcut(desktopDirectory, "");
            createShortcut(startupDirectory, "-autostart");
        }

        /// <summary>
        /// File.Delete does not fail when a file is already absent, so removing twice, or after a
        /// partial creation, succeeds.
        /// </summary>
        private static void removeShortcuts()
        {
            string desktopDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            string startupDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Startup);

            File.Delete(getShortcutFilePath(desktopDirectory));
            File.Delete(getShortcutFilePath(startupDirectory));
            File.Delete(getIconFilePath());
        }

        /// <summary>
        /// Polls every 10 ms by opening and closing a TCP connection to the local remoting port. It
        /// returns once a connection succeeds or after 15 seconds, and callers can't tell which of
        /// the two happened.
        /// </summary>
        private static void waitForService()
        {
            bool serviceStarted = false;
            Stopwatch serviceLaunchTimeout = new Stopwatch();
            serviceLaunchTimeout.Start();
            do
            {
                // Checked before each attempt, so one last attempt may start just under the 15 000
                // ms limit.
                if (serviceLaunchTimeout.ElapsedMilliseconds >= 15 * 1000)
                {
                    break;
                }
                try
                {
                    Thread.Sleep(10);

                    int remotingChannelPort;
                    string remotingPortNumStr = System.Configuration.ConfigurationManager.AppSettings["RemotingPort"];
                    if (string.IsNullOrEmpty(remotingPortNumStr))
                    {
                        // kompatibilizace se starsi verzi PelridorDesktop.exe.config, kde ocividne 'RemotingPort' appSettings chybi. . .
                        remotingChannelPort = BrandParameters.WindowsServiceListeningPort;
                    }
                    else
                    {
                        // int.Parse throws on a non-numeric setting; the empty catch below turns
                        // that into retrying until the timeout.
                        remotingChannelPort = int.Parse(remotingPortNumStr);
                    }

                    // A refused connection throws and is swallowed by the empty catch, so the loop
                    // simply tries again after the next sleep.
                    TcpClient dummyConn = new TcpClient("127.0.0.1", remotingChannelPort);
                    dummyConn.Close();
                    serviceStarted = true;
                }
                catch
                { }
            }
            while (!serviceStarted);
        }

        /// <summary>
        /// Metoda, ktera spousti samotnou aplikaci
        /// </summary>
        /// <param name="args">parametry, se kterymi se aplikace spustila</param>
        /// <exception cref="InvalidCastException">Chyba v konfiguraci</exception>
        // ReSharper disable FunctionComplexityOverflow
        public void Run(string[] args)
        // ReSharper restore FunctionComplexityOverflow
        {
            // The manifest and the resolver, rooted at this assembly's folder, stay alive through
            // Application.Run and are disposed when Run returns by any path.
            using (ModuleManifest moduleManifest = new ModuleManifest(ModuleType.ClientApplication))
            using (AssemblyResolver assemblyResolver = new AssemblyResolver(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), new string[] { "Pelridor.Client.Common.XmlSerializers.dll", "System.Drawing.dll" }))
            {
                // Stays null unless domain authentication is configured; the outer finally stops
                // it only when it was started.
                PelridorService myService = null;
                try
                {
                    // Osetrnei spadnuti aplikace, zapis chybu do logu
                    AppDomain.CurrentDomain.UnhandledException += onUnhandledException;

                    // parseArgs reads mainArgs, so the array has to be stored first.
                    mainArgs = args;
                    parseArgs();

                    // Shortcut maintenance is a one-shot mode that returns before the culture,
                    // mutex or service are touched; its errors are only logged.
                    if (shouldCreateShortcutsAndExit || shouldRemoveShortcutsAndExit)
                    {
                        try
                        {
                            if (shouldCreateShortcutsAndExit)
                            {
                                createShortcuts();
                            }
                            if (shouldRemoveShortcutsAndExit)
                            {
                                removeShortcuts();
                            }
                            return;
                        }
                        catch (Exception ex)
                        {
                            createLogger();
                            nlogger.ErrorException("shouldCreateShortcutsAndExit || shouldRemoveShortcutsAndExit", ex);
                            return;
                        }
                    }


                    // A domain user outside the required groups is not stopped here; the message
                    // is only stored in Forms.Utils.LastError.
                    if (ClientService.Utils.GetAuthenticationMode() == AuthenticationMode.Domain)
                    {
                        if (!ClientService.Utils.IsGroupMember())
                        {
                            //Can't use localized strings from group policy string! The policy 'user context' server might not be loaded!
                            Forms.Utils.LastError = string.Format(AppResources.DomainNotGroupMemberErrorFormat,
                                BrandParameters.ProductName,
                                ADManager.StandardGroupName,
                                ADManager.AdvancedGroupName);
                        }
                    }

                    // In domain mode the service logic runs inside this process through its debug
                    // start method and is stopped in the outer finally.
                    if (ClientService.Utils.GetAuthenticationMode() == AuthenticationMode.Domain)
                    {
                        myService = new PelridorService();
                        myService.OnStartDebug(null);
                    }

                    // Set by Authentication; when true, host setup and encryption-key verification
                    // are skipped.
                    bool demo = false;

                    // Nastaveni lokalizace
                    string cultureName = Pelridor.Client.ClientApplication.Properties.Settings.Load().CultureName;
                    // An empty saved culture falls back to a default name. An unknown saved name
                    // makes the CultureInfo constructor throw, and since this outer try has only a
                    // finally, the exception leaves Run.
                    if (String.IsNullOrEmpty(cultureName))
                    {
                        cultureName = DefaultCultureName.GetCultureName();
                    }
                    CultureInfo culture = new CultureInfo(cultureName);
                    // Both thread cultures and the resource classes' Culture are set before any
                    // form exists, so later strings and formatting on this thread use the chosen
                    // culture.
                    Thread.CurrentThread.CurrentCulture = culture;
                    Thread.CurrentThread.CurrentUICulture = culture;
                    Pelridor.Properties.AppResources.Culture = culture;
                    Pelridor.Properties.GlobalErrors.Culture = culture;
                    Pelridor.Properties.GlobalResources.Culture = culture;

                    GlobalSettings.GlobalSettings globalSettings = new GlobalSettings.GlobalSettings();

                    // Autostart launches exit silently when AutoRun is off: Application.Exit is
                    // called before any message loop exists, and the jump skips the mutex
                    // entirely.
                    if (isAutostartMode)
                    {
                        if (!globalSettings.AutoRun)
                        {
                            Application.Exit();
                            goto exitApp;
                        }

                        shouldStartMinimized = true;
                    }

                    // -NOGUI is read here rather than in parseArgs, after the autostart check.
                    foreach (string paramArg in mainArgs)
                    {
                        if (paramArg.Equals("-NOGUI", StringComparison.OrdinalIgnoreCase))
                        {
                            noGui = true;
                        }
                    }
                    //------------------Syvafen change -------------------------------
                    // load values of params
                    if (BrandParameters.ConfigurationName == "Evreria")
                        syvafenArgs = GetValuesOfParameters();
                    //------------------Syvafen change end ---------------------------
                    using (SingleProgramInstance instance = new SingleProgramInstance(BrandParameters.WindowsApplicationId))
                    {
                        // Under Mono a restart ends the process with Environment.Exit on this thread;
                        // the mutex is released here then, not by the finalizer thread, which does not own it.
                        if (RuntimeInfo.IsMonoRuntime)
                            AppDomain.CurrentDomain.ProcessExit += delegate { instance.Dispose(); };
                        //wait max 10 second for application, if application is not started continue
                        for (int i = 1; i < 100; i++)
                        {
                            // IsSingleInstance reports the ownership decided in the constructor,
                            // so the owner breaks out at once. A second instance waits the full 99
                            // × 100 ms, about 9.9 s, before the check below.
                            if (instance.IsSingleInstance) { break; }
                            Thread.Sleep(100);
                        }

                        // Only the mutex owner runs the app; a second launch goes to the else
                        // branch and wakes or replaces the running instance.
                        if (instance.IsSingleInstance)
                        {
                            // Visual styles and the text-rendering default must be set before the
                            // first form, the splash below, is created.
                            Application.EnableVisualStyles();
                            Application.SetCompatibleTextRenderingDefault(false);
                            FastLoadingControls.Initialize();

                            // Osetrnei pozdejsich vyjimek
                            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);

                            try
                            {
                                // Created before the service wait and controller initialization;
                                // later steps call InitApp and showApplication on it, and it
                                // becomes the message-loop form.
                                splesh = new MainSplash();

                                // Returns after the port accepts a connection or after 15 s;
                                // AppController.Initialize runs in either case.
                                waitForService();

                                AppController.Initialize();

                                //---------------- Syvafen change --------------------- v1.5
                                bool isCompanyExist = false;
                                bool isCompanyCreated = false;
                                // On the provisioning path, the Windows service is started if
                                // needed before the client account is created or modified.
                                if (syvafenArgs.Count != 0)
                                {
                                    try
                                    {
                                        nlogger = LogManager.GetCurrentClassLogger();

                                        System.ServiceProcess.ServiceController service = new System.ServiceProcess.ServiceController(BrandParameters.WindowsServiceName);
                                        // Only a stopped service is started, and
                                        // ServiceController.Start returns without waiting for the
                                        // service to reach Running.
                                        if (service.Status == System.ServiceProcess.ServiceControllerStatus.Stopped)
                                        {
                                            service.Start();
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // If the service controller fails, for example for an
                                        // unknown service name or missing rights, the account
                                        // controller's own start is tried instead; both failures
                                        // are only logged.
                                        nlogger.ErrorException(ex.Message, ex);
                                        try
                                        {
                                            AccountController.StartService();
                                        }
                                        catch (Exception ex2)
                                        {
                                            nlogger.ErrorException(ex2.Message, ex2);
                                        }
                                    }
                                    // Reports whether the company already existed and whether it
                                    // was created. If neither is true, Run returns without
                                    // authenticating, still disposing the mutex and stopping
                                    // myService.
                                    CreateOrModifyClient(out isCompanyExist, out isCompanyCreated);
                                    if (!isCompanyExist && !isCompanyCreated)
                                    {
                                        return;
                                    }
                                }
                                //---------------- Syvafen change end ------------------
                                AuthentiactionResult result = AccountController.Authentication(out demo);
                                // Error ends the run; a licence or account reason from the last
                                // login is shown first, while a successful login result shows
                                // nothing.
                                if (result == AuthentiactionResult.Error)
                                {
                                    if (AccountController.loginResult != LoginResult.Success)
                                    {
                                        ShowLicenceMessage(AccountController.loginResult);
                                    }
                                    goto exitApp;
                                }

                                //---------------- Syvafen change --------------------- v1.2
                                if (syvafenArgs.Count != 0 && result != AuthentiactionResult.Cancel && result != AuthentiactionResult.ServiceError)
                                {
                                    // This runs before the ServiceError, Cancel and VersionError
                                    // checks but is skipped only for Cancel and ServiceError. With
                                    // VersionError, the key and backup set are still set up before
                                    // the version message appears.
                                    SetEncryptionKey(isCompanyExist, isCompanyCreated);
                                    CreateNewBackupSet(isCompanyExist, isCompanyCreated);
                                }
                                //---------------- Syvafen change end ------------------

                                if (result == AuthentiactionResult.ServiceError)
                                {
                                    MessageBox.Show(string.Format(AppResources.ERRORSERVICE, BrandParameters.ProductName), AppResources.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    goto exitApp;
                                }

                                if (result == AuthentiactionResult.Cancel)
                                {
                                    goto exitApp;
                                }

                                if (result == AuthentiactionResult.VersionError)
                                {
                                    MessageBox.Show(string.Format(AppResources.VERSIONERROR_FORMAT, BrandParameters.ProductName), AppResources.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    goto exitApp;
                                }

                                // Host setup and key verification are retried up to three more
                                // times, four attempts in all, and only for disconnect errors.
                                // retryTimes goes 3, 2, 1 and then 0 fails the test, so any other
                                // exception or a fourth disconnect goes to the handlers below.
                                int retryTimes = 3;
                                while (true)
                                {
                                    try
                                    {
                                        // provedeni pouze pri uspesnem pripojeni k serveru
                                        if (!demo)
                                        {
                                            // Either step returning false ends the run before the
                                            // splash's InitApp.
                                            if (!AccountController.HostSetup())
                                            {
                                                goto exitApp;
                                            }

                                            if (!AccountController.VerifyEncryptionKey())
                                            {
                                                goto exitApp;
                                            }
                                        }
                                        break;
                                    }
                                    catch (Exception ex)
                                    {
                                        if (CommonUtils.IsDisconnectException(ex))
                                        {
                                            if (retryTimes-- > 0)
                                            {
                                                continue;
                                            }
                                        }
                                        throw;
                                    }
                                }

                                // Headless runs stop here, after authentication and host checks,
                                // with no window or message loop.
                                if (noGui)
                                {
                                    goto exitApp;
                                }

                                splesh.isLogin = true;
                                splesh.InitApp();

                                // Kontrola dostupnosti nastaveneho umisteni brifcase
                                string brifcasePath;
                                // With no user settings the path is empty, which skips the
                                // existence check below.
                                if (RemoteServices.Instance.Account.GetUserSettings() == null)
                                {
                                    brifcasePath = "";
                                }
                                else
                                {
                                    brifcasePath = RemoteServices.Instance.Account.GetUserSettings().BriefcaseDirectory;
                                }
                                // A configured briefcase folder that no longer exists is reported
                                // once, and the briefcase is disabled through the remote services
                                // before the main window appears.
                                if (!String.IsNullOrEmpty(brifcasePath) && !System.IO.Directory.Exists(brifcasePath))
                                {
                                    MessageBox.Show(string.Format(AppResources.BRIFCASENOTFOUND, brifcasePath, GlobalResources.MainBriefcaseName), AppResources.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    RemoteServices.Instance.Others.DisableBriefcase();
                                }

                                splesh.ShownHide = true;
                                // In autostart mode the main window is not shown; the splash still
                                // runs the message loop below.
                                if (!shouldStartMinimized)
                                {
                                    splesh.showApplication();
                                }

                                //---------------- Syvafen change --------------------- v1.4
                                if (syvafenArgs.Count != 0 && isCompanyExist)
                                {
                                    // For an existing company only: the path is added to its
                                    // single backup set, or a set is created if there is none.
                                    UpdateBackupSet();
                                }
                                //---------------- Syvafen change end ------------------

                                Application.Run(splesh); // splash dialog lives all the app runtime

                                // Application.Run returns when the splash closes, and the run then
                                // leaves through the common exit label.
                                goto exitApp;
                            }
                            catch (UnableToConnectPelridorServer ex)
                            {
                                // Server unreachability gets its own message; the general catch
                                // below offers an error report instead.
                                createLogger();
                                nlogger.ErrorException(ex.Message, ex);
                                MessageBox.Show(string.Format(AppResources.SERVER_UNAVAILABLE_ERROR_FORMAT, BrandParameters.ProductName), AppResources.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                goto exitApp;
                            }
                            catch (Exception ex)
                            {
                                createLogger();
                                nlogger.ErrorException(ex.Message, ex);

                                try
                                {
                                    // The Cancel button is relabelled as a report button for this
                                    // one box, so pressing it opens the report form. Unregister in
                                    // the finally restores the normal labels even if the report
                                    // dialog throws.
                                    MessageBoxManager.Cancel = GlobalResources.ReportErrorLabel;
                                    MessageBoxManager.Register();
                                    if (MessageBox.Show(AppResources.ERROR_UNEXPECTED_EXCEPTION + "\n" + ex.Message, AppResources.ERROR, MessageBoxButtons.OKCancel, MessageBoxIcon.Error) == DialogResult.Cancel)
                                    {
                                        ReportErrorForm reportForm = new ReportErrorForm();
                                        reportForm.ShowDialog();
                                    }
                                }
                                finally
                                {
                                    MessageBoxManager.Unregister();
                                }
                                goto exitApp;
                            }
                        }
                        else//---------------- Syvafen change --------------------- v1.5
                        {
                            // try close other instance of operodesktop
                            if (BrandParameters.ConfigurationName == "Evreria"
                                && syvafenArgs.Count != 0)
                            {
                                try
                                {
                                    // With provisioning arguments, a second launch kills the
                                    // running instance and restarts itself so that the new
                                    // arguments are handled by an owner. Application.Restart
                                    // starts a new process with the same command line; on failure
                                    // the code falls through to waking the other instance.
                                    instance.KillOtherProcess();
                                    Application.Restart();
                                    return;
                                }
                                catch (Exception ex)
                                {
                                    createLogger();
                                    nlogger.ErrorException("App:KillOtherProcess", ex);
                                }
                            }

                            // Crontash of two instances of app.
                            // Wake up main instance of app
                            //create paths to file

                            String folderPathStr = AppController.WriteDirectory();
                            // An empty wakeup.txt in the client's write directory is the signal
                            // for the running instance, and its window is also brought forward
                            // directly.
                            char separator = System.IO.Path.DirectorySeparatorChar;

                            System.IO.File.WriteAllText(folderPathStr + separator + "wakeup.txt", "");
                            instance.RaiseOtherProcess();

                        }
                        //---------------- Syvafen change end ------------------
                    }

                // Common exit for normal ends and handled failures; under Mono the logging
                // configuration is dropped before returning.
                exitApp:
                    if (RuntimeInfo.IsMonoRuntime)
                    {
                        LogManager.Configuration = null;
                    }
                    return;
                }
                finally
                {
                    // Runs on every way out of the try, early returns included, so the in-process
                    // service started for domain mode is always stopped.
                    if (myService != null)
                    {
                        myService.OnStopDebug();
                    }
                }
            }
        }

        /// <summary>
        /// Receives exceptions raised on the UI thread while the message loop runs. Each one is
        /// logged; only disconnect errors get further handling, and the app keeps running.
        /// </summary>
        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            Exception ex = e.Exception;
            createLogger();
            nlogger.ErrorException(ex.Message, ex);

            CatchUnhandledException(ex);
        }

        /// <summary>
        /// Acts only on an exception that is both a disconnect and the client network exception
        /// type. With a main form set, it closes that form's owned dialogs and shows the
        /// server-unavailable message; without one, the exception is only logged.
        /// </summary>
        private static void CatchUnhandledException(Exception exo)
        {
            if (CommonUtils.IsDisconnectException(exo) && exo is PelridorClientNetException)
            {
                createLogger();
                nlogger.ErrorException(exo.GetBaseException().Message, exo.GetBaseException());
                if (mainForm != null)
                {
                    // Owned dialogs are closed first so the error box is the only dialog left
                    // open.
                    foreach (Form form in mainForm.OwnedForms)
                    {
                        form.Close();
                    }
                    MessageBox.Show(string.Format(AppResources.SERVER_UNAVAILABLE_ERROR_FORMAT, BrandParameters.ProductName), AppResources.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (mainForm != null && mainForm.Visible)
                {
                    createLogger();
                    nlogger.ErrorException(exo.GetBaseException().Message, exo.GetBaseException());
                    if (mainForm != null)
                    {
                        foreach (Form form in mainForm.OwnedForms)
                        {
                            form.Close();
                        }
                        MessageBox.Show(AppResources.ServiceDisconnect, AppResources.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                return;
            }
        }

        /// <summary>
        /// Shows a message for three specific login results; any other result, success included,
        /// shows nothing.
        /// </summary>
        public static void ShowLicenceMessage(LoginResult result)
        {
            if (result == LoginResult.AccountDisabledOrDeleted)
            {
                MessageBox.Show(string.Format(AppResources.AccountDisabledOrDeleted, BrandParameters.ProductName),
                            AppResources.ERROR,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
            }
            if (result == LoginResult.AccountNotActive)
            {
                MessageBox.Show(string.Format(AppResources.AccountNotActive, BrandParameters.ProductName),
                            AppResources.ERROR,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
            }
            if (result == LoginResult.ProductKeyNotActive)
            {
                MessageBox.Show(string.Format(AppResources.ProductKeyNotActive, BrandParameters.ProductName),
                            AppResources.ERROR,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Collects the name, date, id and path switches and keeps them only if all four appear
        /// exactly once. A missing or repeated switch, or any exception, yields an empty
        /// dictionary, which turns off every provisioning step in Run.
        /// </summary>
        private static Dictionary<string, string> GetValuesOfParameters()
        {
            createLogger();
            Dictionary<string, string> localSyvafenArgs = new Dictionary<string, string>();
            try
            {
                foreach (String a in mainArgs)
                {
                    nlogger.Debug(a.ToString());
                    // Order matters: each argument is tested against "-n" first, so any argument
                    // containing "-n" anywhere, other than the no-GUI switch or a path argument,
                    // is taken as the name even if it also holds "-le" or "-pid".
                    if (a.ToLower().Contains("-n") && !a.ToLower().Contains("-path")
                        && !a.Equals("-NOGUI", StringComparison.OrdinalIgnoreCase))
                    {
                        // The offset skips the switch plus one separator character, so "-n:Acme"
                        // yields "Acme"; the position is found in the lower-cased text, so an
                        // upper-case switch works too.
                        localSyvafenArgs.Add("n", a.Substring((a.ToLower().IndexOf("-n") + 3)));
                    }
                    else if (a.ToLower().Contains("-le"))
                    {
                        // Skips '-le' plus one separator character, so '-le=value' gives 'value'.
                        localSyvafenArgs.Add("le", a.Substring((a.ToLower().IndexOf("-le") + 4)));
                    }
                    else if (a.ToLower().Contains("-pid"))
                    {
                        // '-pid:7' gives '7'. An argument ending right after '-pid' makes
                        // Substring throw, which empties the whole result.
                        localSyvafenArgs.Add("pid", a.Substring((a.ToLower().IndexOf("-pid") + 5)));
                    }
                    else if (a.ToLower().Contains("-path"))
                    {
                        // '-path' plus a separator is six characters, so '-path:C:\Data' yields
                        // 'C:\Data'.
                        string path = a.Substring((a.ToLower().IndexOf("-path") + 6));

                        if (path.Contains("\""))
                        {
                            // Each double quote becomes a backslash, so a value 'C:\Data"' turns
                            // into 'C:\Data\'.
                            path = path.Replace("\"", "\\");
                        }
                        // Strips trailing spaces one at a time: each pass checks whether the last
                        // space is the final character. So 'C:\Data  ' becomes 'C:\Data', and an
                        // all-space value ends up empty.
                        for (int i = path.LastIndexOf(" "); path.Length > 0 && i.Equals(path.Length - 1); )
                        {
                            path = path.Remove(path.Length - 1);
                            i = path.LastIndexOf(" ");
                        }
                        localSyvafenArgs.Add("path", path);

                    }
                }
                // Four entries means each of the four keys appeared once, because a repeated key
                // makes Add throw; any smaller count discards everything.
                if (localSyvafenArgs.Count != 4)
                {
                    localSyvafenArgs.Clear();
                }
            }
            catch (Exception)
            {
                localSyvafenArgs.Clear();
            }
            return localSyvafenArgs;
        }

        /// <summary>
        /// Asks the server whether a client with the given name exists. A new client is created
        /// with the supplied date and id; an existing one is re-registered with id 1 and either
        /// today's UTC date (when the id is 0) or the supplied date. Both out values stay false
        /// when the name, date or id is empty.
        /// </summary>
        private static void CreateOrModifyClient(out bool isCompanyExist, out bool isCompanyCreated)
        {
            isCompanyExist = false;
            isCompanyCreated = false;
            if (syvafenArgs.ContainsKey("n") && syvafenArgs.ContainsKey("le") && syvafenArgs.ContainsKey("pid")
                && !syvafenArgs["n"].Equals("") && !syvafenArgs["le"].Equals("") && !syvafenArgs["pid"].Equals(""))
            {
                try
                {
                    isCompanyExist = RemoteServices.Instance.Others.IsClientExistSyvafen(syvafenArgs["n"]);
                }
                catch (Exception)
                {
                    // If the lookup fails, a network and proxy dialog appears. Retry repeats the
                    // whole method recursively with no limit; any other answer returns with both
                    // flags false, which makes Run return.
                    CheckNetworkAndProxy checkNetworkAndProxy = new CheckNetworkAndProxy();
                    if (checkNetworkAndProxy.ShowDialog() == DialogResult.Retry)
                    {
                        App.CreateOrModifyClient(out isCompanyExist, out isCompanyCreated);
                    }
                    return;
                }
                if (!isCompanyExist) // create new customer
                {
                    DateTime date = new DateTime();
                    // A date not in yyyy-MM-dd form throws FormatException, as does a non-numeric
                    // id in Int32.Parse. Neither is caught here, so both reach Run's general
                    // handler.
                    date = DateTime.ParseExact(syvafenArgs["le"], "yyyy-MM-dd", null);

                    bool trialReq = false;
                    using (CreateClient newClient = new CreateClient())
                    {
                        newClient.SetClientData(syvafenArgs["n"],
                            date,
                            Int32.Parse(syvafenArgs["pid"]), trialReq);
                        // Read while the form is still alive, before the using block disposes it.
                        isCompanyCreated = newClient.isClientCreated;
                    }
                }
                else // Modify company
                {
                    using (CreateClient createClient = new CreateClient())
                    {
                        bool modify = true; // Dont send Reg_Mail
                        // An id of 0 uses the current UTC time, passed through UTCDateTime.Create,
                        // instead of the supplied date. Only this branch shows a confirmation, and
                        // only when the server call succeeds.
                        if (Int32.Parse(syvafenArgs["pid"])== 0)
                        {
                            DateTime today = DateTime.UtcNow;
                            today = Pelridor.Common.Utils.UTCDateTime.Create(today);
                            createClient.SetClientData(syvafenArgs["n"],
                            today,
                            1,modify); // pid set on 1 -> is Company on Testing
                            if (createClient.RemoteServicesCreateClient())
                            {
                                MessageBox.Show(AppResources.SyvafenAccountCreated);
                            }
                        }
                        else
                        {
                            DateTime date = new DateTime();
                            date = DateTime.ParseExact(syvafenArgs["le"], "yyyy-MM-dd", null);
                            createClient.SetClientData(syvafenArgs["n"],
                                date,
                                1,modify); // pid set on 1 -> is Company on Testing
                            createClient.RemoteServicesCreateClient();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// For an existing company, asks the user for a key only when the server reports that one
        /// must be defined, then sends it. For a newly created company, it sends the current
        /// encryptionKey value and logs any failure. A company that neither existed nor was created
        /// gets nothing.
        /// </summary>
        private static void SetEncryptionKey(Boolean isCompanyExist, Boolean isCompanyCreated)
        {
            if (syvafenArgs.ContainsKey("n") && syvafenArgs.ContainsKey("le") && syvafenArgs.ContainsKey("pid")
                 && !syvafenArgs["n"].Equals("") && !syvafenArgs["le"].Equals("") && !syvafenArgs["pid"].Equals(""))
            {
                // set key when is user exist
                if (isCompanyExist)
                {
                    // The results are compared by their ToString names, so only the DefineRequired
                    // value matches.
                    if (RemoteServices.Instance.Account.VerifyEncryptionKey().ToString().Equals(Common.Remote.EncryptionKeyVerificationResult.DefineRequired.ToString()))
                    {
                        using (DefineEncryptionKey defineEncryptionKey = new DefineEncryptionKey())
                        {
                            defineEncryptionKey.ShowDialog();

                            // A cancelled dialog leaves both encryptionKey and the server's key
                            // unchanged.
                            if (defineEncryptionKey.DialogResult == DialogResult.OK)
                            {
                                encryptionKey = defineEncryptionKey.EncryptionKey;
                                RemoteServices.Instance.Account.SetCustomEncryptionKey(
                                    encryptionKey);
                            }
                        }
                    }
                }
                // when user is new!
                if (!isCompanyExist && isCompanyCreated)
                {
                    try
                    {
                        RemoteServices.Instance.Account.SetCustomEncryptionKey(encryptionKey);
                    }
                    catch (Exception M)
                    {
                        createLogger();
                        nlogger.ErrorException(M.Message, M);
                    }
                }
            }
        }

        /// <summary>
        /// Only for a newly created company with a non-empty path: adds one backup set for that
        /// path, run every 120 minutes starting two hours from now. It uses shadow copies except on
        /// one older OS version and skips files over 4 GiB; failures are only logged.
        /// </summary>
        private static void CreateNewBackupSet(Boolean isCompanyExist, Boolean isCompanyCreated)
        {
            if (syvafenArgs.ContainsKey("n") && syvafenArgs.ContainsKey("le") && syvafenArgs.ContainsKey("pid")
                 && !syvafenArgs["n"].Equals("") && !syvafenArgs["le"].Equals("") && !syvafenArgs["pid"].Equals("")
                 && !isCompanyExist && isCompanyCreated
                 && syvafenArgs.ContainsKey("path") && !syvafenArgs["path"].Equals(""))
            {
                try
                {
                    FileInfo file = new FileInfo(syvafenArgs["path"]);
                    List<PathItem> backupPath = new List<PathItem>();
                    backupPath.Add(new PathItem(syvafenArgs["path"]));
                    Schedule backupSchedule = new Schedule();
                    backupSchedule.TaskRepeat = TaskRepeat.cyclic;
                    // With CyclicMin at 120 and NextPlannedRun two hours ahead, the first run
                    // comes one full interval after setup.
                    backupSchedule.CyclicMin = 120;
                    BackupSet set = new BackupSet(AppResources.SOHONameProject, "", true, false, null, backupPath.ToArray(), backupSchedule, new Filter());
                    set.NextPlannedRun = DateTime.Now.AddHours(2);
                    // backup with vss when OS supports it
                    if (OSVersion.GetCurrentVersion() != OSVersion.Version.WIN_NT3)
                    {
                        set.UseVSS = true;
                    }
                    else
                    {
                        set.UseVSS = false;
                    }
                    // default skip max file size 4GByte
                    set.SkipFilesBySize = true;
                    // 4 × 1024³ = 4,294,967,296 bytes; the long literals keep the product from
                    // overflowing int.
                    set.SizeFilter = 4L * 1024L * 1024L * 1024L;
                    RemoteServices.Instance.BackupSets.AddBackupSet(set);

                }
                catch (Exception M)
                {
                    createLogger();
                    nlogger.ErrorException(M.Message, M);
                }
            }
        }

        /// <summary>
        /// Acts only when the main form is MainSOHO. With no backup sets it creates one set up the
        /// same way as in CreateNewBackupSet; with exactly one it appends the path to it; with two
        /// or more it changes nothing.
        /// </summary>
        private static void UpdateBackupSet()
        {
            if (syvafenArgs.ContainsKey("path") && !syvafenArgs["path"].Equals("") && mainForm is MainSOHO)
            {
                try
                {
                    FileInfo file = new FileInfo(syvafenArgs["path"]);
                    var sets = RemoteServices.Instance.BackupSets.GetBackupSets();
                    if (sets.Length == 0)
                    {
                        List<PathItem> backupPath = new List<PathItem>();
                        backupPath.Add(new PathItem(syvafenArgs["path"]));
                        Schedule backupSchedule = new Schedule();
                        backupSchedule.TaskRepeat = TaskRepeat.cyclic;
                        backupSchedule.CyclicMin = 120;
                        BackupSet set = new BackupSet(AppResources.SOHONameProject, "", true, false, null, backupPath.ToArray(), backupSchedule, new Filter());
                        set.NextPlannedRun = DateTime.Now.AddHours(2);
                        // backup with vss when OS supports it
                        if (OSVersion.GetCurrentVersion() != OSVersion.Version.WIN_NT3)
                        {
                            set.UseVSS = true;
                        }
                        else
                        {
                            set.UseVSS = false;
                        }
                        // default skip max file size 4GByte
                        set.SkipFilesBySize = true;
                        set.SizeFilter = 4L * 1024L * 1024L * 1024L;
                        RemoteServices.Instance.BackupSets.AddBackupSet(set);
                    }
                    else if (sets.Length == 1)
                    {
                        BackupSet set = sets[0];
                        // Copies the items into an array one longer, so [a, b] becomes [a, b,
                        // path]; a path already in the set is added again.
                        var newBackupSetPath = new PathItem[(set.PathItem.Length + 1)];
                        for (int i = 0; i < set.PathItem.Length; i++)
                        {
                            newBackupSetPath[i] = set.PathItem[i];
                        }
                        newBackupSetPath[set.PathItem.Length] = new PathItem(syvafenArgs["path"]);
                        set.PathItem = newBackupSetPath;
                        RemoteServices.Instance.BackupSets.UpdateBackupSet(set, true);
                    }

                }
                catch (UnableToConnectPelridorServer)
                {
                    // Marks the splash's server-connection state before rethrowing, so the error
                    // still reaches Run's server-unavailable handler.
                    MainSplash.IsConectServer = false;
                    throw;
                }
                catch (Exception M)
                {
                    createLogger();
                    nlogger.ErrorException(M.Message, M);
                }
            }
        }
        #endregion
    }
}
