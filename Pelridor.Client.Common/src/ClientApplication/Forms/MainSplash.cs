/*
 * Runs a hidden, minimized form whose only visible part is the tray icon, and drives the client's
 * background activity from it. InitApp starts a dedicated thread that polls the remote services
 * every couple of seconds and stores backup, restore, settings, account and shutdown data in the
 * shared Cache. A one-second timer runs backgroundWorkerMain, which reads that cache, decides
 * whether the server is reachable, updates icon, tooltip and balloons, picks up request files, and
 * on a tick schedule refreshes permissions, account info and the encryption key check. While
 * disconnected, backgroundWorkerLogin retries authorization, and its results come back through the
 * loginResult, loginError and verifyEncryptionKey fields on later ticks. The context menu is
 * rebuilt each time it opens, and the shutdown paths stop the cache thread and set exitApp.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.ComponentModel;
using System.IO;
using System.Configuration;
using System.Collections.Generic;
using System.ServiceModel;
using System.Reflection;
using System.Drawing;
using NLog;



using Pelridor.Client.Common.Entities;
using Pelridor.Client.ClientApplication.Controller;
using Pelridor.Client.ClientApplication.Remote;
using Pelridor.Client.Common;
using Pelridor.Client.Common.Entities;
using Pelridor.Common.Functionality.Description;


using Pelridor.Client.ClientApplication.Forms;
using Pelridor.Common.Runtime;
using Pelridor.Client.Net.HTTP.Client;
using Pelridor.Client.GlobalSettings;
using Pelridor.Client.ClientApplication.Forms;
using Pelridor.Client.Net.Repository;

namespace Pelridor.Client.ClientApplication.Forms
{
    public partial class MainSplash : Form
    {

        #region Variables

        /// <summary>
        /// Created lazily by createLogger and shared by all instances. Every logging site calls
        /// createLogger just before using it, so that call has to stay wherever logging is added.
        /// </summary>
        private static Logger nlogger = null;
        /// <summary>
        /// Guards the creation of the main window in showApplication, so two calls cannot each
        /// build a new main form.
        /// </summary>
        private object publicLock;

        /// <summary>
        /// Millisecond constants. nSecond is also the refresh timer interval set in
        /// InitializeComponent and the balloon display time in ShowBackupState.
        /// </summary>
        private const int nSecond = 1000;
        private const int nMinute = 60000;
        private const int nHour = nMinute * 60;
        /// <summary>
        /// Set to false by VerifyEncryptionKey or by backgroundWorkerLogin when the key check
        /// fails. The main worker then shows an error once and restarts the application.
        /// </summary>
        private bool verifyEncryptionKey = true;
        /// <summary>
        /// Filled from the remote license query in showApplication. It chooses MainSOHO over Main
        /// and changes which menu items and which settings dialog are offered.
        /// </summary>
        public static bool IsSohoLicense = false;
        /// <summary>
        /// Written by the main worker on every tick and read by the menu handlers. The status
        /// display runs only while it is true.
        /// </summary>
        public static bool IsConectServer = true;
        /// <summary>
        /// One-shot guard shared by the licence message and the encryption key error. Whichever
        /// fires first uses it up for the life of the process, so the other is never shown.
        /// </summary>
        private bool oneShowMessage = true;
        /// <summary>
        /// When true, a left click on the tray icon opens the context menu instead of the main
        /// window, and the logout item stays visible even before login. NotificationBlink sets and
        /// clears it.
        /// </summary>
        public bool showLogOut = false;
        private bool init = true;
        /// <summary>
        /// Blink state of the tray icon. 0 means steady. 1 means the next step shows the
        /// Disconnected icon and moves to 2. 2 means the next step shows the normal icon and moves
        /// back to 1. Starting at 1, successive steps show Disconnected, SystemTray, Disconnected,
        /// and so on, until a connected tick sets 0.
        /// </summary>
        private int notificationIconBlink = 1;
        /// <summary>
        /// Static handle to the instance. The constructor assigns it, so the most recently
        /// constructed form wins.
        /// </summary>
        public static MainSplash mainSplash = null;
        /// <summary>
        /// One hour in milliseconds, used as the interval between update checks.
        /// </summary>
        const int updatesCheckingsInterval = nHour;
        /// <summary>
        /// Disconnect threshold, read from the ErrorsInRowDisconect app setting on the first tick
        /// while it is still 0. If the setting is absent, int.Parse throws and the surrounding
        /// catch marks the server as disconnected for that tick.
        /// </summary>
        int errorsInRowDisconect = 0;
        private bool shownHide;
        /// <summary>
        /// Counts main worker runs. The modulo checks below use it to schedule work every 2, 10, 30
        /// and 600 runs, and it is reset to 0 at 600.
        /// </summary>
        private int tickCount;
        private bool isLogged;
        /// <summary>
        /// Wait in milliseconds between cache refresh passes. The error backoff raises it, and a
        /// successful pass resets it to minSleepTime.
        /// </summary>
        private int sleepTime = minSleepTime;
        /// <summary>
        /// NLog's GetCurrentClassLogger returns the logger named after this class, so every caller
        /// writes to the same logger.
        /// </summary>
        private void createLogger()
        {
            if (nlogger == null)
            {
                nlogger = LogManager.GetCurrentClassLogger();
            }
        }
        #endregion
        #region Constructors

        /// <summary>
        /// InitializeComponent has to run before the briefcase item is touched, because the menu
        /// items are created there. The constructor then hides that item off Windows, registers the
        /// static instance and sets the tray icon and text.
        /// </summary>
        public MainSplash()
        {
            // On a freshly constructed instance the field is always null, so this always creates
            // the lock.
            if (publicLock == null)
                publicLock = new object();

            ShownHide = false;
            InitializeComponent();
            if (!RuntimeInfo.IsWindows)
                briftCassetoolStripMenuItem.Visible = false;
            else
                briftCassetoolStripMenuItem.Text = String.Format(Pelridor.Properties.AppResources.BRIEFCASE_FOLDER, Pelridor.Properties.GlobalResources.BriefcaseNameGenitiveCase);



            // The form only hosts the tray icon and stays invisible.
            this.Visible = false;

            mainSplash = this;
            notifyIcon.Icon = BrandIcons.SystemTray;
            notifyIcon.Text = BrandParameters.ProductName;
            // Under Mono the hidden form is not disposed at exit, and a tray icon left to its
            // finalizer blocks the shutdown, so the icon is removed when the process exits.
            if (RuntimeInfo.IsMonoRuntime)
                AppDomain.CurrentDomain.ProcessExit += delegate { notifyIcon.Dispose(); };
            // On dispose the cache thread is stopped and exitApp is set, the same as on
            // FormClosed.
            this.Disposed += new EventHandler(MainSplash_Disposed);
        }

        void MainSplash_Disposed(object sender, EventArgs e)
        {
            StopCacheRefreshWorker();
            exitApp = true;
        }


        /// <summary>
        /// Read by MainSplash_Load to decide whether the form is hidden.
        /// </summary>
        public bool ShownHide
        {
            get
            {
                return shownHide;
            }
            set
            {
                shownHide = value;
            }
        }

        /// <summary>
        /// Shows a modal warning that blocks the calling thread until the user dismisses it.
        /// </summary>
        public static void DisconnectMessage()
        {
            MessageBox.Show(Pelridor.Properties.AppResources.DISCONECTAPP, Pelridor.Properties.AppResources.WARNING_INFO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        #endregion





        /// <summary>
        /// Baseline pause between cache polls. The backoff in CacheRefreshThreadProc multiplies it
        /// by 2, 5 or 19.
        /// </summary>
        const int minSleepTime = 2000;
        /// <summary>
        /// While true, the periodic encryption key check in VerifyEncryptionKey is skipped.
        /// </summary>
        public bool HostLimit = false;
        /// <summary>
        /// The cache thread starts first, so the cache is filling before the timer's first worker
        /// run. Then the hourly update timer is armed and one update check runs immediately on the
        /// calling thread, where it may show a dialog.
        /// </summary>
        public void InitApp()
        {
            StartCacheRefreshWorker();
            timerRefresh.Start();
            EnableUpdatesCheckings();
            OnCheckUpdates(this, null);
            this.SizeChanged += new EventHandler(sizeChanged);
        }

        /// <summary>
        /// The first time the window leaves the minimized state, it is forced back to minimized and
        /// the handler unhooks itself. Only that one restore is intercepted, because removing a new
        /// delegate with the same target and method detaches the original.
        /// </summary>
        private void sizeChanged(object sneder, EventArgs e)
        {
            if (this.WindowState != FormWindowState.Minimized)
            {
                this.WindowState = FormWindowState.Minimized;
                this.SizeChanged -= new EventHandler(sizeChanged);
            }
        }

        /// <summary>
        /// The override omits the base call, so handlers attached to the Shown event never run.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
        }

        /// <summary>
        /// Right clicks are handled by the ContextMenuStrip assigned in the designer. Left clicks
        /// either open the menu, when showLogOut is set, or show the main window once the user is
        /// logged in and the login form is not visible.
        /// </summary>
        public void notifyIcon_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (this.showLogOut)
                {
                    this.contextMenuStrip.Show(Cursor.Position.X, Cursor.Position.Y);
                    // Invokes NotifyIcon's non-public ShowContextMenu method through reflection,
                    // so this depends on the framework keeping a private member by that name.
                    typeof(NotifyIcon).GetMethod("ShowContextMenu", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this.notifyIcon, null);
                }
                else if (this.isLogin && !Login.LoginVisble)
                    showApplication();
            }
        }

        /// <summary>
        /// Gates whether the main window can be opened and which menu items are offered.
        /// </summary>
        public bool isLogin = false;


        /// <summary>
        /// The permission set applied most recently. The main worker compares it with a fresh fetch
        /// every 10 ticks.
        /// </summary>
        private Role[] tempRoles;
        /// <summary>
        /// On the first call it builds the main form under the lock, choosing MainSOHO or Main from
        /// the license query, shows it and returns after ShowBackupState. On later calls it brings
        /// the existing window to the front. If that window cannot take focus, it brings forward
        /// the modal forms instead.
        /// </summary>
        public void showApplication()
        {
            lock (publicLock)
            {
                if (App.mainForm == null)
                {
                    // Permissions are fetched and applied before the form is constructed, so the
                    // form is built with them. Their count also becomes the baseline for the
                    // 10-tick comparison.
                    tempRoles = RemoteServices.Instance.Account.GetUserPermissions();
                    UserPermissions.SetUserPermissions(tempRoles);

                    bool b=RemoteServices.Instance.Others.IsSohoLicense();
                    IsSohoLicense = b;
                    if (IsSohoLicense)
                    {
                        App.mainForm = new MainSOHO();
                        App.mainForm.Show();

                        try
                        {
                            ((MainFormInterface)App.mainForm).ShowBackupState();
                            // The return exits inside the lock right after creation. If
                            // ShowBackupState throws, control falls through to the bring-to-front
                            // code below.
                            return;
                        }
                        catch { }
                    }
                    else
                    {
                        App.mainForm = new Main(false);
                        App.mainForm.Show();
                        try
                        {
                            ((MainFormInterface)App.mainForm).ShowBackupState();
                            return;
                        }
                        catch { }
                    }
                }
            }
            if (App.mainForm == null)
                return;

            // CanFocus is false while the form is disabled, for example when a modal dialog owns
            // input. In that case the modal dialogs are raised instead.
            if (App.mainForm.CanFocus)
            {
                // Setting TopMost to true and back to false pushes the window above other
                // applications without leaving it pinned on top.
                App.mainForm.TopMost = true;
                App.mainForm.Show();
                App.mainForm.BringToFront();
                App.mainForm.TopMost = false;
                if (App.mainForm.WindowState == FormWindowState.Minimized)
                    App.mainForm.WindowState = FormWindowState.Normal;
            }
            else
            {
                foreach (Form frm in Application.OpenForms)
                {
                    // Modal is true only for forms shown with ShowDialog.
                    if (frm.Modal)
                    {
                        if (frm.CanFocus)
                        {
                            frm.TopMost = true;
                            frm.Show();
                            frm.BringToFront();
                            frm.TopMost = false;
                            if (frm.WindowState == FormWindowState.Minimized)
                                frm.WindowState = FormWindowState.Normal;
                        }
                    }
                }
            }
        }

        private void ShowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if(this.isLogin && !Login.LoginVisble)
                showApplication();
        }

        /// <summary>
        /// Sets breakloop, stops the cache thread, drops the main form, closes every open form and
        /// exits the message loops; under Mono it then ends the process.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AccountController.breakloop = true;
            StopCacheRefreshWorker();
            App.mainForm = null;

            // The forms are copied into a list first, because closing a form removes it from
            // Application.OpenForms while the loop would still be enumerating it.
            var forms = new List<Form>();
            foreach (Form f in Application.OpenForms)
                forms.Add(f);

            foreach (Form f in forms)
                f.Close();

            Application.Exit();
            // Mono's Application.Exit posts one quit message to the form of the innermost loop.
            // Chosen while a message box is open over a dialog, the quit goes with the disposed box
            // and the main loop, its form closed, goes on with no window, so the process exits here.
            if (RuntimeInfo.IsMonoRuntime)
                Environment.Exit(0);
        }

        /// <summary>
        /// Runs on a thread-pool thread once per timer tick. Every UI change goes through Invoke,
        /// which waits until the UI thread has run it. The sections run in this order: connectivity
        /// decision, request files, licence failure check, then the status display and scheduled
        /// jobs. Each section has its own try, so a failure ends only that section.
        /// </summary>
        private void backgroundWorkerMain_DoWork(object sender, DoWorkEventArgs e)
        {
            tickCount++;
            try
            {
                // Stays null when the statistics call fails. The connected or disconnected
                // decision below then rests on loginError alone.
                HttpClientStatisticsData nr= null;
                try
                {
                    nr = RemoteServices.Instance.Others.GetTransmisionStatistic();
                }
                catch (Exception ex)
                {
                    IsConectServer = false;
                    createLogger();
                    nlogger.ErrorException(ex.Message, ex);
                }
                // A connection-type exception left by the cache thread sets loginError. It stays
                // set until backgroundWorkerLogin authorizes successfully.
                if (Cache.Instance.ThrowException != null)
                {
                    if (Cache.Instance.ThrowException is UnableToConnectPelridorServer || Cache.Instance.ThrowException is System.Net.Sockets.SocketException)
                    {
                        loginError = true;
                    }
                }
                // Example: with the setting at 3, an ErrorsInARow value of 3 marks the server
                // disconnected, while 2 counts as connected unless loginError is set.
                if(errorsInRowDisconect==0)
                    errorsInRowDisconect = int.Parse(ConfigurationManager.AppSettings["ErrorsInRowDisconect"]);

                //Если не подлючен к серверу
                if (nr != null && nr.ErrorsInARow >= errorsInRowDisconect || loginError)
                {
                    // Tells the main form, if there is one, about the new connection state on the
                    // UI thread.
                    this.Invoke((MethodInvoker)(() => { if (App.mainForm != null) ((MainFormInterface)App.mainForm).SetIsConnect(false); }));
                    IsConectServer = false;
                }
                else
                {
                    IsConectServer = true;
                    this.Invoke((MethodInvoker)(() => { if (App.mainForm != null) ((MainFormInterface)App.mainForm).SetIsConnect(true); }));
                }
            }
            catch (Exception ex)
            {
                IsConectServer = false;
                createLogger();
                nlogger.ErrorException(ex.Message, ex);
            }


            try
            {
                // briefcase.txt and project.txt are looked for in this folder under common
                // application data, while wakeup.txt sits in the controller's write directory.
                string folder = (Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), BrandParameters.UserProfileDirectoryName));
                string path = Pelridor.Client.ClientApplication.Controller.AppController.WriteDirectory() + "\\wakeup.txt";
                // The file's presence is a request to show the main window. It is deleted before
                // the window is shown, so each request is handled once.
                if (File.Exists(path))
                {
                    File.Delete(path);
                    this.Invoke((MethodInvoker)(() => showApplication()));
                }

                //Открываем меню, если есть файлы для бриффкейса
                path = Path.Combine(folder, "briefcase.txt");
                // This file is not deleted here. shellMenuBriefcase or
                // backgroundWorkerShell_DoWork deletes it, so it is seen again on every tick until
                // one of them does.
                if (File.Exists(path))
                {
                    this.Invoke((MethodInvoker)(() => shellMenuBriefcase(path)));
                }
                //Открываем меню, если есть файлы для проекта
                path = Path.Combine(folder, "project.txt");
                if (File.Exists(path))
                {
                    // shelMenuProject shows a modal dialog, and Invoke waits for it to close.
                    // Until then this run does not finish, and timer ticks skip new runs because
                    // the worker is busy.
                    this.Invoke((MethodInvoker)(() => shelMenuProject(path)));
                }
            }
            catch (Exception ex)
            {
                createLogger();
                nlogger.ErrorException(ex.Message, ex);
            }

            try
            {
                // Handles the account and licence failure results only while disconnected. The
                // licence message is shown once, then the client re-logs in and restarts. The
                // return skips the rest of this tick.
                if (!IsConectServer)
                {
                    if (loginResult == LoginResult.AccountDisabledOrDeleted ||
                        loginResult == LoginResult.AccountNotActive ||
                        loginResult == LoginResult.ProductKeyNotActive)
                    {
                        if (oneShowMessage)
                        {
                            oneShowMessage = false;
                            this.Invoke((MethodInvoker)(() =>
                            {
                                App.ShowLicenceMessage(loginResult);
                                RemoteServices.Instance.Account.ReLogin();
                                // Restart launches a new process and closes this one's forms, and
                                // ExitThread ends this thread's message loop.
                                Application.Restart();
                                Application.ExitThread();
                            }));
                        }
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                createLogger();
                nlogger.ErrorException(ex.Message, ex);
            }



            try
            {
                // The failed-key flag is set by VerifyEncryptionKey or by the login worker. It
                // shares oneShowMessage with the licence flow, so at most one of the two messages
                // ever appears.
                if (!this.verifyEncryptionKey && this.oneShowMessage)
                {
                    this.oneShowMessage = false;
                    this.Invoke((MethodInvoker)(() =>
                    {
                        MessageBox.Show(String.Format(Pelridor.Properties.AppResources.ErrorVerifyEncryptionKey, BrandParameters.ProductName), Pelridor.Properties.AppResources.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        RemoteServices.Instance.Account.ReLogin();
                        Application.Restart();
                        Application.ExitThread();
                    }));
                }
                // One blink step per run. With one run per second, the icon alternates about every
                // second.
                if (this.notifyIcon != null && this.notificationIconBlink > 0)
                {
                    this.Invoke((MethodInvoker)(() => this.notifyIcon.Icon = (this.notificationIconBlink == 1) ? BrandIcons.Disconnected : BrandIcons.SystemTray));
                    this.notificationIconBlink = this.notificationIconBlink == 1 ? 2 : 1;
                }

                // Takes the exception the cache thread stored and clears it, so each stored
                // exception is logged only once.
                if (Cache.Instance.ThrowException != null)
                {
                    Exception ex = Cache.Instance.ThrowException;
                    Cache.Instance.ThrowException = null;
                    if (!this.isLogged)
                    {
                        createLogger();
                        nlogger.ErrorException(ex.Message, ex);
                        this.isLogged = true;
                    }
                }
                this.isLogged = false;
                // While disconnected, blinking restarts if it had stopped and the tooltip changes
                // to the disconnected text. A login retry is then started unless the account is
                // disabled, and the status display below is skipped.
                if (!IsConectServer)
                {
                    if (this.notificationIconBlink == 0)
                        this.Invoke(
                            (MethodInvoker)(() =>
                            {
                                this.notificationIconBlink = 1;
                                this.notifyIcon.Text = Pelridor.Properties.AppResources.ERROR_DISCONECTED;
                            }));

                    if (this.loginResult == LoginResult.AccountDisabledOrDeleted)
                        return;

                    // RunWorkerAsync throws if the worker is already running, so a retry starts
                    // only when the previous one has finished.
                    if (!this.backgroundWorkerLogin.IsBusy)
                        this.backgroundWorkerLogin.RunWorkerAsync();
                    return;
                }
                else
                {
                    // showedDisconnected is set to 1 by disconnected(). On the first connected
                    // tick afterwards, this shows the reconnect balloon once, resets the counter
                    // and marks the login result as Success.
                    if (this.showedDisconnected > 0)
                    {
                        this.Invoke((MethodInvoker)(() =>
                        {
                            this.showedDisconnected = 0;
                            this.loginResult = LoginResult.Success;
                            this.showBalloonTip(Pelridor.Properties.AppResources.INFORMATION, Pelridor.Properties.AppResources.INFORMATION_CONNECT, 5000);
                            if (App.mainForm != null)
                                App.mainForm.Refresh();
                        }));
                    }
                    // Stops the blinking and restores the default icon and tooltip, but only if
                    // the icon was blinking.
                    this.Invoke((MethodInvoker)(() =>
                        {
                            if (this.notifyIcon != null && this.notificationIconBlink > 0)
                            {
                                this.notificationIconBlink = 0;
                                this.notifyIcon.Icon = BrandIcons.SystemTray;
                                this.notifyIcon.Text = BrandParameters.ProductName;
                            }
                        }));

                    //Отображение статуса бэкапов в меню трея и баллун тип
                    BackupJob bj = Cache.Instance.BackupJob;
                    // A briefcase job in the cache is swapped for the job returned by
                    // GetLastBackupJob, so the tray reflects a regular project when one exists.
                    if (bj != null && bj.IsBriefcase)
                    {
                        bj = RemoteServices.Instance.BackupSets.GetLastBackupJob();
                    }
                    if (bj != null)
                    {
                        // A job counts as running when it has a name and is not Idle, Error or
                        // Aborted. Running jobs get the synchronization icon and their name in the
                        // tooltip.
                        if (bj.State != BackupState.NotRunning && bj.State != BackupState.Error && bj.State != BackupState.Aborted && bj.BackupName != null)
                        {
                            //Бэкап не завершен
                            this.Invoke((MethodInvoker)(() =>
                            {
                                this.notifyIcon.Icon = BrandIcons.Synchronization;
                                this.notifyIcon.Text = string.Format(Pelridor.Properties.AppResources.QRENT_SENT_DATA, bj.BackupName);
                            }));
                        }
                        else
                        {
                            //Бэкап завершен
                            this.Invoke((MethodInvoker)(() =>
                            {
                                // For a finished job in the Error state, the icon follows the log
                                // entry type, Error or Warning. Any other finished state restores
                                // the default icon.
                                if (bj.State == BackupState.Error)
                                {
                                    if (bj.LogEntry.EntryType == Pelridor.Client.Common.LogDB.LogEntryType.Error)
                                    {
                                        this.notifyIcon.Icon = BrandIcons.Error;
                                        this.notifyIcon.Text = string.Format(Pelridor.Properties.AppResources.LAST_BACKUP_ERROR, bj.BackupName);
                                    }
                                    else if (bj.LogEntry.EntryType == Pelridor.Client.Common.LogDB.LogEntryType.Warning)
                                    {
                                        this.notifyIcon.Icon = BrandIcons.Warning;
                                        this.notifyIcon.Text = string.Format(Pelridor.Properties.AppResources.LAST_BACKUP_WARNING, bj.BackupName);
                                    }
                                }
                                else
                                {
                                    this.notifyIcon.Icon = BrandIcons.SystemTray;
                                    this.notifyIcon.Text = BrandParameters.ProductName;
                                }
                            }));
                        }
                    }
                    else
                    {
                        this.Invoke((MethodInvoker)(() =>
                        {
                            this.notifyIcon.Icon = BrandIcons.SystemTray;
                            this.notifyIcon.Text = BrandParameters.ProductName;
                        }));
                    }

                    //Отображение статуса восстановлений в меню трея
                    {
                        // This block runs after the backup block, so an active restore overrides
                        // whatever icon the backup status set.
                        RestoreJob rj = Cache.Instance.RestoreJob;
                        if (rj != null)
                        {
                            if ((rj.State == RestoreState.Initializing) || (rj.State == RestoreState.Suspended) || (rj.State == RestoreState.Downloading))
                            {
                                this.Invoke((MethodInvoker)(() =>
                                {
                                    this.notifyIcon.Icon = BrandIcons.Restoring;
                                    this.notifyIcon.Text = Pelridor.Properties.AppResources.RESTORE;
                                }));

                            }

                        }
                    }

                    if (IsConectServer)
                    {
                        // Balloons and the main form's backup view refresh on every connected
                        // tick, and the briefcase view refreshes on every second tick.
                        this.Invoke((MethodInvoker)(() => ShowBackupState()));
                            
                    }
                    if (tickCount % 2 == 0 && IsConectServer)
                    {
                        this.Invoke((MethodInvoker)(() => ShowBriefcaseState()));
                            
                    }

                    // Every 10 runs the permissions are fetched again. A change is detected only
                    // when the number of roles differs. The new set is then applied and the main
                    // form is told to reload its data.
                    if (tickCount % 10 == 0)
                    {
                        #region роли и разрешения
                        Role[] roles = RemoteServices.Instance.Account.GetUserPermissions();


                        // tempRoles is still null if showApplication has not run yet. In that case
                        // the current set is fetched, applied and kept as the baseline.
                        if (tempRoles == null)
                        {
                            tempRoles = RemoteServices.Instance.Account.GetUserPermissions();
                            UserPermissions.SetUserPermissions(tempRoles);
                        }

                        if (tempRoles.Length != roles.Length)
                        {
                            UserPermissions.SetUserPermissions(roles);
                            tempRoles = roles;
                            this.Invoke((MethodInvoker)(() =>
                            {
                                if (App.mainForm != null)
                                    ((MainFormInterface)App.mainForm).SetMustDataSetRefresh(true);
                            })
                            );

                        }
                        #endregion
                    }

                    // Every 30 runs the account info on the main form is refreshed. The shutdown
                    // window opens once, guarded by ShutdownWindow, after the cache thread reports
                    // that a shutdown is needed.
                    if (tickCount % 30 == 0)
                    {
                        this.Invoke((MethodInvoker)(() =>
                        {
                            if (App.mainForm != null)
                                ((MainFormInterface)App.mainForm).ShowAccountInfo();

                            if (Cache.Instance.ShutdownNeed && !Cache.Instance.ShutdownWindow)
                            {
                                Cache.Instance.ShutdownWindow = true;
                                new ShutDown().Show();
                            }
                        }));
                    }
                    // At 600 runs the counter returns to 0, and the key check starts on a
                    // background thread so this worker does not wait for the network call.
                    if (tickCount % 600 == 0)
                    {
                        tickCount = 0;
                        var verifyThread = new Thread(VerifyEncryptionKey);
                        verifyThread.IsBackground = true;
                        verifyThread.Start();
                    }
                }
            }
            catch (Exception ex)
            {
                createLogger();
                nlogger.ErrorException(ex.Message, ex);
            }
        }

        /// <summary>
        /// The timer fires every second, but a tick is dropped when the previous run is still busy.
        /// tickCount therefore counts runs that actually started, not elapsed seconds.
        /// </summary>
        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            if (!backgroundWorkerMain.IsBusy)
            {
                backgroundWorkerMain.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Runs on its own thread. It only ever clears verifyEncryptionKey, and the main worker
        /// acts on the flag on a later tick.
        /// </summary>
        private void VerifyEncryptionKey()
        {
            try
            {
                if (!HostLimit)
                {
                    if (!AccountController.VerifyEncryptionKey())
                    {
                        this.verifyEncryptionKey = false;
                    }
                }
            }
            catch (Exception ex)
            {
                createLogger();
                nlogger.ErrorException(ex.Message, ex);
            }

        }

        /// <summary>
        /// Holds the job that last got a start balloon, so the same job does not get a second one.
        /// It is cleared when the end balloon is shown, and an end balloon appears only after a
        /// start balloon.
        /// </summary>
        Pelridor.Client.Common.Entities.BackupJob lastBackup = null;
        int showedDisconnected = 0;
        /// <summary>
        /// Trace: job Docs starts, a start balloon appears and lastBackup becomes Docs. The next
        /// tick sees the same name and returns. When the job turns Idle, the end balloon appears
        /// and lastBackup is cleared. Unlike the tooltip logic, Aborted is not excluded from the
        /// running check here.
        /// </summary>
        private void ShowBackupState()
        {
            if (App.mainForm != null)
                ((MainFormInterface)App.mainForm).ShowBackupState();

            //Баллоны для бэкапа
            BackupJob bj = Cache.Instance.BackupJob;

            if (bj == null) 
                return;

            // Briefcase jobs never produce balloons.
            if (bj.IsBriefcase) 
                return;

            if (bj.State != BackupState.NotRunning && bj.State != BackupState.Error && bj.BackupName != null)
            {
                if (lastBackup != null && bj.BackupName == lastBackup.BackupName)
                    return;

                this.notifyIcon.BalloonTipTitle = Pelridor.Properties.AppResources.Balloon_Start_Title;
                this.notifyIcon.BalloonTipText = String.Format(Pelridor.Properties.AppResources.Balloon_Start_Text, BrandParameters.ProductName, bj.BackupName);
                this.notifyIcon.ShowBalloonTip(nSecond);
                lastBackup = bj;
            }
            else
            {//Бэкап завершен
                if (lastBackup != null)
                {
                    if (bj.State == BackupState.Error)
                    {
                        if (bj.LogEntry.EntryType == Pelridor.Client.Common.LogDB.LogEntryType.Error)
                        {
                            this.notifyIcon.BalloonTipTitle = Pelridor.Properties.AppResources.Balloon_End_Error_Title;
                            this.notifyIcon.BalloonTipText = String.Format(Pelridor.Properties.AppResources.Balloon_End_Error_Text, bj.BackupName);
                        }
                        else if (bj.LogEntry.EntryType == Pelridor.Client.Common.LogDB.LogEntryType.Warning)
                        {
                            this.notifyIcon.BalloonTipTitle = Pelridor.Properties.AppResources.WARNING_INFO;
                            this.notifyIcon.BalloonTipText = String.Format(Pelridor.Properties.AppResources.Balloon_End_WARNING_Text, bj.BackupName);
                        }
                        this.notifyIcon.ShowBalloonTip(nSecond);
                        lastBackup = null;
                    }
                    else
                    {
                        this.notifyIcon.BalloonTipTitle = Pelridor.Properties.AppResources.Balloon_End_Title;
                        this.notifyIcon.BalloonTipText = String.Format(Pelridor.Properties.AppResources.Balloon_End_Text, BrandParameters.ProductName, bj.BackupName);
                        this.notifyIcon.ShowBalloonTip(nSecond);
                        lastBackup = null;
                    }

                }
            }
        }

        /// <summary>
        /// Passes the briefcase state through to the main form when it exists.
        /// </summary>
        private void ShowBriefcaseState()
        {
            if (App.mainForm != null)
                ((MainFormInterface)App.mainForm).ShowBriefcaseState();
        }

        /// <summary>
        /// time is the display duration in milliseconds, passed to NotifyIcon.ShowBalloonTip.
        /// </summary>
        public void showBalloonTip(string title, string message, int time)
        {
            this.notifyIcon.BalloonTipTitle = title;
            this.notifyIcon.BalloonTipText = message;
            this.notifyIcon.ShowBalloonTip(time);
        }

        /// <summary>
        /// Shows the disconnect balloon only once per disconnection. The main worker resets
        /// showedDisconnected to 0 when the connection returns.
        /// </summary>
        public void disconnected()
        {
            if (this.showedDisconnected == 0)
            {
                this.showBalloonTip(Pelridor.Properties.AppResources.ERROR, Pelridor.Properties.AppResources.ERROR_DISCONNECT, 5000);
                this.showedDisconnected = 1;
            }
        }

        /// <summary>
        /// true shows the disconnect balloon, enables the logout-style menu, sets the disconnected
        /// tooltip and advances the blink by one step. false restores the normal icon and tooltip
        /// and turns showLogOut off.
        /// </summary>
        public void NotificationBlink(bool value)
        {
            if (value)
            {
                if (init)
                {
                    init = false;
                }
                this.disconnected();
                this.showLogOut = true;
                this.notifyIcon.Text = Pelridor.Properties.AppResources.ERROR_DISCONECTED;
                if (this.notifyIcon != null && this.notificationIconBlink > 0)
                {
                    this.notifyIcon.Icon = (this.notificationIconBlink == 1) ? BrandIcons.Disconnected : BrandIcons.SystemTray;
                    this.notificationIconBlink = this.notificationIconBlink == 1 ? 2 : 1;
                }
            }
            else
            {
                this.showLogOut = false;
                this.notifyIcon.Icon = BrandIcons.SystemTray;
                this.notifyIcon.Text = BrandParameters.ProductName;
            }
        }

        /// <summary>
        /// Lets other code stop the blinking by setting 0, or restart it by setting 1.
        /// </summary>
        public int NotificationIconBlink
        {
            get
            {
                return notificationIconBlink;
            }
            set
            {
                notificationIconBlink = value;
            }
        }

        #region Background

        /// <summary>
        /// InitApp calls this once. Each call adds another Tick handler to the update timer.
        /// </summary>
        private void EnableUpdatesCheckings()
        {
            timerUpdates.Tick += new System.EventHandler(OnCheckUpdates);
            timerUpdates.Interval = updatesCheckingsInterval;
            timerUpdates.Enabled = true;
        }

        /// <summary>
        /// The timer is disabled during the check, so the update dialogs cannot let another tick
        /// re-enter this method, and it is re-enabled at the end, also after a failed check, which
        /// is logged.
        /// </summary>
        private void OnCheckUpdates(Object myObject, EventArgs myEventArgs)
        {
            timerUpdates.Enabled = false;

            try
            {
                if (!RemoteServices.Instance.Others.IsUpdatePostponed())
                {
                   // Proceeds only when the update manager could be paused. Each successful pause is
                   // matched by ResumeUpdateManager in the finally block, unless an installer was
                   // launched.
                   if (RemoteServices.Instance.Others.TryPauseUpdateManager())
                   {
                      var mustResume = true;
                      try
                      {
                         if (RemoteServices.Instance.Others.IsUpdateAvailable)
                         {
                            // Yes runs the installer, and Abort postpones updates until the same time
                            // tomorrow. Any other answer leaves things as they are, so the next hourly
                            // tick asks again.
                            var res = Updater.AskInstallUpdate(this);
                            if (res == System.Windows.Forms.DialogResult.Yes)
                            {
                                if (Updater.RunUpdate(RemoteServices.Instance.Others.ManifestFilePath, RemoteServices.Instance.Others.SetupFilePath))
                                {
                                   // After the installer starts, the update manager stays paused,
                                   // polling stops and exitApp ends the cache loop.
                                   mustResume = false;
                                   StopCacheRefreshWorker();
                                   timerUpdates.Stop();
                                   timerRefresh.Stop();
                                   exitApp = true;
                                }
                                else
                                {
                                    Updater.ShowUpdateFailed(this);
                                }
                            }
                            else if (res == System.Windows.Forms.DialogResult.Abort)
                            {
                                RemoteServices.Instance.Others.PostponeUpdate(DateTime.Now.AddDays(1));
                            }
                         }
                      }
                      finally
                      {
                         if (mustResume)
                         {
                            try
                            {
                                RemoteServices.Instance.Others.ResumeUpdateManager();
                            }
                            catch (Exception ex)
                            {
                                createLogger();
                                nlogger.ErrorException(ex.Message, ex);
                            }
                         }
                      }
                   }
                }
            }
            catch (Exception ex)
            {
                createLogger();
                nlogger.ErrorException(ex.Message, ex);
            }

            timerUpdates.Enabled = true;
        }
        #endregion

        #region CacheRefreshWorker
        /// <summary>
        /// Created together by ThreadHelper.StartThread and cleared together on stop. Signalling
        /// the event ends the wait at the bottom of CacheRefreshThreadProc.
        /// </summary>
        private Thread cacheRefreshThread;
        private ManualResetEvent cacheRefreshThreadExit;
        private void StartCacheRefreshWorker()
        {
           ThreadHelper.StartThread(out cacheRefreshThread, out cacheRefreshThreadExit, CacheRefreshThreadProc);
        }

        /// <summary>
        /// Once both fields have been cleared, later calls do nothing. Errors from stopping are
        /// logged and never rethrown.
        /// </summary>
        public void StopCacheRefreshWorker()
        {
           try
           {
              if (cacheRefreshThread != null && cacheRefreshThreadExit != null)
              {
                 ThreadHelper.StopThread(cacheRefreshThread, cacheRefreshThreadExit);
                 cacheRefreshThread = null;
                 cacheRefreshThreadExit = null;
              }
           }
           catch (Exception ex)
           {
               createLogger();
               nlogger.ErrorException("StopCacheRefreshWorker", ex);
           }
        }

        /// <summary>
        /// Checked at the top of each cache pass. It is set by dispose, close and a successful
        /// update launch.
        /// </summary>
        public bool exitApp = false;
        private int errorCount = 0;
        /// <summary>
        /// Polls six values in a fixed order. The first failure ends the pass, so the remaining
        /// cache fields keep their earlier values. The loop then waits sleepTime and exits as soon
        /// as the exit event is signalled.
        /// </summary>
        private void CacheRefreshThreadProc()
        {
            do
            {
                if (exitApp)
                    break;

                try
                {
                    Cache.Instance.BackupJob = RemoteServices.Instance.BackupSets.GetBackupState();
                    Cache.Instance.RestoreJob = RemoteServices.Instance.BackupSets.GetRestoreState();
                    Cache.Instance.UserSettings = RemoteServices.Instance.Account.GetUserSettings();
                    Cache.Instance.FirstToRunBackupSet = RemoteServices.Instance.BackupSets.GetFirstToRunBackupSet();
                    Cache.Instance.AccountInfo = Pelridor.Client.ClientApplication.Forms.Utils.GetAccountInfo();
                    Cache.Instance.ShutdownNeed = RemoteServices.Instance.Others.ShutdownNeed().HasValue;
                    errorCount = 0;
                    sleepTime = minSleepTime;
                }
                catch (Pelridor.Client.Common.AuthorizationException ex)
                {
                    createLogger();
                    nlogger.ErrorException(ex.Message, ex);
                    if (ex.Message == LoginResult.InvalidUserNameOrPassword.ToString() ||
                    ex.Message == LoginResult.AccountDisabledOrDeleted.ToString())
                    {
                        this.Invoke((MethodInvoker)(() =>
                        {
                            AccountController.breakloop = true;
                            StopCacheRefreshWorker();
                            RemoteServices.Instance.Account.ReLogin();
                            Application.Restart();
                        }));
                    }
                }
                catch (Exception ex)
                {
                    // Backoff by consecutive failures: 1 to 10 failures wait 2000 ms, 11 to 100
                    // wait 4000 ms, 101 to 500 wait 10000 ms, and more than 500 wait 38000 ms. One
                    // successful pass resets both values.
                    errorCount++;
                    if (errorCount > 10)
                    {
                        sleepTime = 2 * minSleepTime;
                    }
                    if (errorCount > 100)
                    {
                        sleepTime = 5 * minSleepTime;
                    }
                    if (errorCount > 500)
                    {
                        sleepTime = 19 * minSleepTime;
                    }
                    // The stored exception is read by the main worker, which turns connection-type
                    // failures into loginError and then logs and clears it.
                    Cache.Instance.ThrowException = ex;
                    createLogger();
                    nlogger.ErrorException(ex.Message, ex);
                }
            } while (!cacheRefreshThreadExit.WaitOne(sleepTime, false));
        }
        #endregion

        /// <summary>
        /// Once the user confirms, polling stops and the client re-logs in and restarts, the same
        /// sequence used after a fatal authorization error.
        /// </summary>
        private void logOutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Pelridor.Properties.AppResources.RELOGINCONFIRM, Pelridor.Properties.AppResources.WARNING_INFO, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                AccountController.breakloop = true;
                StopCacheRefreshWorker();

                RemoteServices.Instance.Account.ReLogin();
                Application.Restart();
            }
        }

        /// <summary>
        /// For one specific brand configuration with a SOHO license, only the proxy dialog is
        /// offered. After OK, the same ProxySettings object given to the dialog is sent back to the
        /// service. Every other case opens the full settings wizard.
        /// </summary>
        private void setingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (BrandParameters.ConfigurationName == "Evreria" && IsSohoLicense) {
                ProxySettings ps = RemoteServices.Instance.Others.GetProxySettings();
                Proxy proxy = new Proxy(ps);
                if (proxy.ShowDialog() == DialogResult.OK)
                {
                    proxy.SaveProxySettings();
                    RemoteServices.Instance.Others.SetProxySettings(ps);
                }
            }
            else
                new SettingsWizzard().ShowDialog();
        }

        /// <summary>
        /// Does nothing while the server is unreachable.
        /// </summary>
        private void accountInfoStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsConectServer)
            {
                AccountInfoForm accountInfoForm = new AccountInfoForm();
                accountInfoForm.ShowDialog();
            }
        }
        #region Stop Start Backup
        //Остановка бэкапа
        private bool stop = false;
        /// <summary>
        /// When stop is true, every active non-briefcase project is paused and a running backup is
        /// stopped. Otherwise every inactive one is resumed and a state refresh is requested.
        /// Either way the menu text, the balloon and the stop flag flip, and the main form is told
        /// to reload.
        /// </summary>
        private void stopStartBackupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.stop)
            {
                //Выключаем все бэкапы
                foreach (BackupSet bs in RemoteServices.Instance.BackupSets.GetBackupSets())
                {
                    // Sets with a briefcase path are never paused or resumed here.
                    if (String.IsNullOrEmpty(bs.BriefcasePath))
                    {
                        if (bs.Active)
                        {
                            bs.Active = false;
                            RemoteServices.Instance.BackupSets.UpdateBackupSet(bs, false);
                            RemoteServices.Instance.Others.UserLogPauseProject(bs.Name, BackupTools.GetProjectTypeString(bs.BackupSetBackupType));
                        }
                    }
                }
                Pelridor.Client.Common.Entities.BackupJob job = Cache.Instance.BackupJob;

                if (job != null && job.State != BackupState.NotRunning && job.State != BackupState.Error && job.State != BackupState.Aborted && job.BackupName != null)
                {
                    // BackupStop runs on its own thread, so the menu click does not wait for it.
                    new Thread(RemoteServices.Instance.BackupSets.BackupStop).Start();
                }

                this.stopStartBackupToolStripMenuItem.Text = Pelridor.Properties.AppResources.RESTOREALL;
                // The title and the text use the same formatted string, and the timeout argument
                // is 1 ms.
                this.notifyIcon.ShowBalloonTip(1, String.Format(Pelridor.Properties.AppResources.BACKUPSPAUSED_FORMAT, BrandParameters.ProductName),
                                                       String.Format(Pelridor.Properties.AppResources.BACKUPSPAUSED_FORMAT, BrandParameters.ProductName),
                                                       ToolTipIcon.Warning);
                this.stop = false;
            }
            else
            {
                //Запускаем все бэкапы
                foreach (BackupSet bs in RemoteServices.Instance.BackupSets.GetBackupSets())
                {
                    if (String.IsNullOrEmpty(bs.BriefcasePath))
                    {
                        if (!bs.Active)
                        {
                            bs.Active = true;
                            RemoteServices.Instance.BackupSets.UpdateBackupSet(bs, false);
                            RemoteServices.Instance.Others.UserLogPauseProject(bs.Name, BackupTools.GetProjectTypeString(bs.BackupSetBackupType));
                        }
                    }
                    // The text is set inside the loop, so with no backup sets it keeps its
                    // previous value.
                    this.stopStartBackupToolStripMenuItem.Text = Pelridor.Properties.AppResources.STOPALL;
                }

                RemoteServices.Instance.BackupSets.StateRefresh();

                this.notifyIcon.ShowBalloonTip(1, String.Format(Pelridor.Properties.AppResources.BACKUPSRESTORED_FORMAT, BrandParameters.ProductName),
                                                        String.Format(Pelridor.Properties.AppResources.BACKUPSRESTORED_FORMAT, BrandParameters.ProductName),
                                                        ToolTipIcon.Info);
                this.stop = true;
            }

            if (App.mainForm != null)
            {
                ((MainFormInterface)App.mainForm).SetMustDataSetRefresh(true);
                App.mainForm.Refresh();
            }
        }

        /// <summary>
        /// Rebuilds the menu on every opening. Logged out, only logout (when showLogOut is set) and
        /// exit remain. Logged in, the base items are shown, then configuration rules apply, then
        /// the permission sets whether the pause item is enabled, and finally a scan of the backup
        /// sets chooses pause or resume.
        /// </summary>
        private void contextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //Видимость пунктов меню
            if (!this.isLogin)
            {
                this.ShowToolStripMenuItem.Visible = false;
                this.stopStartBackupToolStripMenuItem.Visible = false;
                if (this.showLogOut)
                {
                    this.logOutToolStripMenuItem.Visible = true;
                }
                else
                {
                    this.logOutToolStripMenuItem.Visible = false;
                }
                this.setingsToolStripMenuItem.Visible = false;
                this.accountInfoStripMenuItem.Visible = false;
                this.briftCassetoolStripMenuItem.Visible = false;

                this.updateToolStripMenuItem.Visible = false;

                return;
            }
            this.ShowToolStripMenuItem.Visible = true;
            this.stopStartBackupToolStripMenuItem.Visible = true;
            this.logOutToolStripMenuItem.Visible = true;
            this.setingsToolStripMenuItem.Visible = true;
            this.accountInfoStripMenuItem.Visible = true;
            if (IsConectServer && IsSohoLicense)
                this.updateToolStripMenuItem.Visible = true;
            if (!RuntimeInfo.IsWindows)
                this.briftCassetoolStripMenuItem.Visible = false;
            else
                this.briftCassetoolStripMenuItem.Visible = true;

            // Configuration names decide the update item. One configuration always hides it, and
            // another, combined with a SOHO license, also hides logout, briefcase and pause.
            if (BrandParameters.ConfigurationName == "Local")
                this.updateToolStripMenuItem.Visible = false;

            if (BrandParameters.ConfigurationName == "Evreria"
                && IsSohoLicense)
            {
                this.updateToolStripMenuItem.Visible = false;
                this.logOutToolStripMenuItem.Visible = false;
                this.setingsToolStripMenuItem.Visible = true;
                this.briftCassetoolStripMenuItem.Visible = false;
                this.stopStartBackupToolStripMenuItem.Visible = false;
            }


            this.stopStartBackupToolStripMenuItem.Enabled = UserPermissions.ProjectManagement;
            // SourceControl is null when the menu is opened from the tray icon, which is not a
            // control. Only then is the Show item offered.
            if (((ContextMenuStrip)sender).SourceControl != null)
                this.ShowToolStripMenuItem.Visible = false;
            else
                this.ShowToolStripMenuItem.Visible = true;


            try
            {
                BackupSet[] bss = RemoteServices.Instance.BackupSets.GetBackupSets();
                // Hidden first, then shown as pause if any non-briefcase project is active, or as
                // resume when stop remains false.
                this.stopStartBackupToolStripMenuItem.Visible = false;
                foreach (BackupSet bs in bss)
                {
                    if (String.IsNullOrEmpty(bs.BriefcasePath))
                    {
                        if (bs.Active)
                        {
                            this.stopStartBackupToolStripMenuItem.Visible = true;
                            this.stopStartBackupToolStripMenuItem.Text = Pelridor.Properties.AppResources.STOPALL;
                            this.stopStartBackupToolStripMenuItem.Image = Pelridor.Properties.AppResources.menuStopAll;
                            this.stop = true;
                        }
                    }
                }
                if (!this.stop)
                {
                    this.stopStartBackupToolStripMenuItem.Visible = true;
                    this.stopStartBackupToolStripMenuItem.Text = Pelridor.Properties.AppResources.RESTOREALL;
                }
            }
            catch (Exception ex)
            {
                // If the backup sets cannot be fetched, most items are hidden and only Show and
                // exit remain usable.
                this.ShowToolStripMenuItem.Visible = true;
                this.stopStartBackupToolStripMenuItem.Visible = false;
                this.logOutToolStripMenuItem.Visible = false;
                this.setingsToolStripMenuItem.Visible = false;
                this.accountInfoStripMenuItem.Visible = false;
                this.briftCassetoolStripMenuItem.Visible = false;
                createLogger();
                nlogger.ErrorException(ex.Message, ex);
            }

            // Repeated at the end because the backup set scan may have made the item visible
            // again.
            if (BrandParameters.ConfigurationName == "Evreria"
                && IsSohoLicense)
                this.stopStartBackupToolStripMenuItem.Visible = false;
        }
        #endregion

        /// <summary>
        /// Shows or hides the tray context menu strip.
        /// </summary>
        public void enabledMenu(bool volue)
        {
            this.contextMenuStrip.Visible = volue;
        }

        private void MainSplash_Load(object sender, EventArgs e)
        {
            // Under Mono, Application.Run shows the form after Load, so it is hidden once shown.
            if (ShownHide && RuntimeInfo.IsMonoRuntime)
                BeginInvoke(new MethodInvoker(Hide));
            else if (ShownHide)
                this.Visible = false;
            else
                this.Visible = true;
        }

        private void briftCassetoolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Needs user settings, an enabled briefcase and a non-empty directory. The folder
            // opens in the shell only if it exists, and a configured but missing folder does
            // nothing.
            if (RemoteServices.Instance.Account.GetUserSettings() == null)
                return;
            if (!RemoteServices.Instance.Account.GetUserSettings().BriefcaseOn)
            {
                MessageBox.Show(this, Pelridor.Properties.AppResources.ERROR_BRIFCASE_NO_DEF, Pelridor.Properties.AppResources.WARNING_INFO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (RemoteServices.Instance.Account.GetUserSettings() == null)
                return;
            string path = RemoteServices.Instance.Account.GetUserSettings().BriefcaseDirectory;
            if (!String.IsNullOrEmpty(path))
            {
                if (Directory.Exists(path))
                {
                    System.Diagnostics.Process.Start(path);
                }
            }
            else
            {
                MessageBox.Show(this, Pelridor.Properties.AppResources.ERROR_BRIFCASE_NO_DEF, Pelridor.Properties.AppResources.WARNING_INFO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Same shutdown steps as a successful update launch: stop polling and both timers, and
        /// flag the exit.
        /// </summary>
        public void MainSplash_FormClosed(object sender, FormClosedEventArgs e)
        {
            StopCacheRefreshWorker();
            timerUpdates.Stop();
            timerRefresh.Stop();
            exitApp = true;
        }
        /// <summary>
        /// Set by the main worker on connection-type exceptions and cleared only by a successful
        /// login.
        /// </summary>
        private bool loginError = false;
        private LoginResult loginResult;
        /// <summary>
        /// Retries authorization with the credentials kept in the cache. On Success it records the
        /// result, checks the encryption key and clears loginError. Other results leave the state
        /// unchanged. An exception, including a null AccountInfo, only asks the main form to
        /// reload.
        /// </summary>
        private void backgroundWorkerLogin_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                var res = RemoteServices.Instance.Account.Authorization(Cache.Instance.AccountInfo.UserName, Cache.Instance.AccountInfo.PasswordHash, Cache.Instance.AccountInfo.AutoLogin);
                if (res == LoginResult.Success)
                {
                    this.loginResult = res;
                    if (!AccountController.VerifyEncryptionKey())
                    {
                        this.verifyEncryptionKey = false;
                    }
                    this.loginError = false;
                }
            }
            catch(Exception ex)
            {
                if (App.mainForm != null)
                    ((MainFormInterface)App.mainForm).SetMustDataSetRefresh(true);
            }
        }
        /// <summary>
        /// Carries the request file path from shellMenuBriefcase to backgroundWorkerShell, because
        /// the worker is started without an argument.
        /// </summary>
        string pathMenuBriefcase = "";
        /// <summary>
        /// Without user settings it returns without deleting the request file, so the next tick
        /// retries. Without a briefcase directory the request is deleted and an error is shown.
        /// Otherwise the copy worker starts.
        /// </summary>
        private void shellMenuBriefcase(string path)
        {
            if (RemoteServices.Instance.Account.GetUserSettings() == null) 
                return;
            if (String.IsNullOrEmpty(RemoteServices.Instance.Account.GetUserSettings().BriefcaseDirectory))
            {
                File.Delete(path);
                MessageBox.Show(String.Format(Pelridor.Properties.AppResources.BRIFCASE_FOLDER_NO_DEFINE, Pelridor.Properties.GlobalResources.BriefcaseNameGenitiveCase), Pelridor.Properties.AppResources.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                this.pathMenuBriefcase = path;
                backgroundWorkerShell.RunWorkerAsync();
            }
        }

        private bool CopyDirectory(string SourcePath, string DestinationPath, bool overwriteexisting)
        {
            bool ret = false;
            try
            {
                // A trailing backslash is added, so names can be concatenated directly. Example:
                // C:\a becomes C:\a\, and its file x.txt is copied to D:\b\x.txt.
                SourcePath = SourcePath.EndsWith(@"\") ? SourcePath : SourcePath + @"\";
                DestinationPath = DestinationPath.EndsWith(@"\") ? DestinationPath : DestinationPath + @"\";

                if (Directory.Exists(SourcePath))
                {
                    if (Directory.Exists(DestinationPath) == false)
                        Directory.CreateDirectory(DestinationPath);

                    foreach (string fls in Directory.GetFiles(SourcePath))
                    {
                        System.IO.FileInfo flinfo = new System.IO.FileInfo(fls);
                        flinfo.CopyTo(DestinationPath + flinfo.Name, overwriteexisting);
                    }
                    foreach (string drs in Directory.GetDirectories(SourcePath))
                    {
                        DirectoryInfo drinfo = new DirectoryInfo(drs);
                        if (CopyDirectory(drs, DestinationPath + drinfo.Name, overwriteexisting) == false)
                            ret = false;
                    }
                }
                // Returns true whenever no exception escapes, including when the source directory
                // does not exist.
                ret = true;
            }
            catch (Exception ex)
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// The request file is read and deleted before the dialog appears, so cancelling discards
        /// the request. On OK, the chosen project's paths are merged with the new ones, overlaps
        /// are removed and the project is saved.
        /// </summary>
        private void shelMenuProject(string path)
        {
            PathItem[] pathesFiles = null;
            //Вытаскиваем пути и удаляем файл
            pathesFiles = Pelridor.Client.Common.Entities.PathItem.CreateArray(File.ReadAllLines(path));
            File.Delete(path);
          
            SelectProject selectProject = new SelectProject();
            if (selectProject.ShowDialog() == DialogResult.OK)
            {
                Pelridor.Client.Common.Entities.BackupSet set =
                    RemoteServices.Instance.BackupSets.GetBackupSet(selectProject.SelectedBackupId);
                List<PathItem> pathesBackupSet = new List<PathItem>();
                pathesBackupSet.AddRange(set.PathItem);
                pathesBackupSet.AddRange(pathesFiles);
                set.PathItem = this.RemoveOverlappedPaths(pathesBackupSet.ToArray());
                RemoteServices.Instance.BackupSets.UpdateBackupSet(set, true);

                if (App.mainForm != null)
                    ((MainFormInterface)App.mainForm).SetMustDataSetRefresh(true);

                MessageBox.Show(Pelridor.Properties.AppResources.FILESADDED, String.Format(Pelridor.Properties.AppResources.INFORMATION_FORMAT, BrandParameters.ProductName), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Drops every path that lies, ignoring case, under another different path. Example:
        /// C:\Data and C:\Data\Docs reduce to C:\Data, while C:\Data2 stays. Exact duplicates are
        /// skipped by the Equals check, so both copies stay. Each path is compared against every
        /// other.
        /// </summary>
        private PathItem[] RemoveOverlappedPaths(PathItem[] paths)
        {
            PathItem[] filtered = new PathItem[paths.Length];
            Array.Copy(paths, filtered, paths.Length);

            foreach (PathItem p in paths)
            {
                for (int i = 0; i < filtered.Length; i++)
                {
                    if (filtered[i] != null)
                    {
                        if (!filtered[i].Path.Equals(p.Path, StringComparison.OrdinalIgnoreCase) && filtered[i].Path.StartsWith(p.Path.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase))
                        {
                            filtered[i] = null;
                        }
                    }
                }
            }

            List<PathItem> unique = new List<PathItem>();
            for (int i = 0; i < filtered.Length; i++)
            {
                if (filtered[i] != null)
                    unique.Add(filtered[i]);
            }
            return unique.ToArray();
        }
        /// <summary>
        /// Copies each listed file or folder into the root of the briefcase, overwriting same-named
        /// entries, and skips paths that already lie inside the briefcase. An exception ends the
        /// copying and skips the final delete, so the request file stays for a later tick.
        /// </summary>
        private void backgroundWorkerShell_DoWork(object sender, DoWorkEventArgs e)
        {
            string line;
            StreamReader file = null;
            if (RemoteServices.Instance.Account.GetUserSettings() == null) 
                return;
            string PathBriefcase = RemoteServices.Instance.Account.GetUserSettings().BriefcaseDirectory;
            try
            {
                file = new StreamReader(this.pathMenuBriefcase);
                while ((line = file.ReadLine()) != null)
                {
                    // GetAttributes distinguishes folders, which are copied recursively, from
                    // single files.
                    FileAttributes attr = File.GetAttributes(line);

                    if (!line.StartsWith(PathBriefcase))
                    {
                        if ((attr & FileAttributes.Directory) == FileAttributes.Directory)
                        {
                            string name = new DirectoryInfo(line).Name;

                            CopyDirectory(line, PathBriefcase + "\\" + name, true);
                        }
                        else
                        {
                            File.Copy(line, PathBriefcase + "\\" + Path.GetFileName(line), true);
                        }
                    }
                }
            }
            finally
            {
                if (file != null)
                    file.Close();
            }
            File.Delete(this.pathMenuBriefcase);
        }

        /// <summary>
        /// Passes the update request to the main form when it exists.
        /// </summary>
        private void updateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (App.mainForm != null)
                ((MainFormInterface)App.mainForm).upgrade();
        }
    }
}
