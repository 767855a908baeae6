/*
 * Runs the client service from start to stop: startup, a polling loop, then an ordered shutdown.
 * The constructor sets the settings file path and the loop interval, and hands the two message
 * queues to MessagesTransport. Loop starts the user log, the remoting server and the update and
 * repository cache managers, then makes passes until exitEvent is set. Each pass logs in again
 * when CurrentSession is empty (NetException empties it when a session expires), starts at most
 * one backup set that is due, handles one queued message and runs any scheduled machine shutdown.
 * After the loop ends, the managers are stopped in turn.
 */
using System;
using System.Configuration;
using System.Collections.Generic;
using System.Collections;
using System.IO;
using System.Threading;
using System.Runtime.Remoting;
using System.Net.Sockets;

using Pelridor.Common;
using Pelridor.Client.ClientService.Remote;
using Pelridor.Client.Common;
using Pelridor.Client.Common.Entities;
using Pelridor.Client.Common.LogDB;
using Pelridor.Client.GlobalSettings;
using Pelridor.Client.ClientService.Managers;
using Pelridor.Client.Net.HTTP.Client;
using Pelridor.Client.Net.Repository;
using Pelridor.Client.Net;
using Pelridor.Common.Diagnostics;

using Pelridor.Properties;
using NLog;

namespace Pelridor.Client.ClientService
{
    using Pelridor.Common.Win32;



    internal class Main
    {
        private static Logger nlogger = LogManager.GetCurrentClassLogger();

        private DateTime lastSendScheduledTasksInfo;
        private int sleepBetweenLoops;
        private string lastLoggedError = "";

        /// <summary>
        /// These types are exposed by IPCHelper.SetupServer on the remoting port chosen in Loop.
        /// </summary>
        private readonly Type[] servicesToRegister = new Type[]
        {
            typeof(MessagesTransport),
            typeof(Account),
            typeof(BackupSets),
            typeof(Exchange),
            typeof(Others),
            typeof(CMRemote)
        };

        /// <summary>
        /// Both queues are handed to MessagesTransport, so they are shared with it; Loop reads only
        /// inputMessages, under a lock on that queue.
        /// </summary>
        private readonly Queue<object> inputMessages = new Queue<object>();
        private readonly Queue<object> outputMessages = new Queue<object>();

        private const int SLEEP_BASE = 1000; // 1 sec
        
        private const int SLEEP_MAX = 60000; // 1 min

        public Main()
        {
            RemotingConfiguration.CustomErrorsMode = CustomErrorsModes.Off;

            // The settings file sits in CacheManager's write directory, under the relative name
            // taken from the SettingsFilePath app setting.
            SettingsManager.Instance.FilePath = CacheManager.Instance.WriteDirectory + Path.DirectorySeparatorChar + ConfigurationManager.AppSettings["SettingsFilePath"];

            // int.Parse throws if SleepBetweenLoops is missing or not a number, so construction
            // fails before Loop can run.
            sleepBetweenLoops = int.Parse(ConfigurationManager.AppSettings["SleepBetweenLoops"]);

            MessagesTransport.InputMessages = inputMessages;
            MessagesTransport.OutputMessages = outputMessages;
            MessagesTransport.ImmediateMessageExecutor = ImmediateMessageExecutor;

            lastSendScheduledTasksInfo = new DateTime(1999, 1, 1);
        }

        /// <summary>
        /// Blocks the calling thread until exitEvent is set, or until startup fails. A failed
        /// startup returns at once and does not reach the shutdown sequence at the end.
        /// </summary>
        public void Loop(ManualResetEvent exitEvent)
        {
            nlogger.Info("Main.Loop");

            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;

            HttpClientErrorReporting.RegisterNotifier(NetException);

            // Delay in milliseconds between login attempts, grown on failures and reset to one
            // second after a successful login.
            int SleepTimeAfterFirstException = SLEEP_BASE;

            try
            {
                UserLogManager.Instance.Start();

                int port;
                
                string clientPort = ConfigurationManager.AppSettings["RemotingPort"];

                // A missing or empty RemotingPort setting falls back to the brand's default
                // service port.
                if (string.IsNullOrEmpty(clientPort))
                {
                    port = BrandParameters.WindowsServiceListeningPort;
                }
                else
                {
                    port = int.Parse(clientPort);
                }

                IPCHelper.SetupServer(port, servicesToRegister);

                UpdateManager.Instance.Start();

                RepositoryCacheManager.Instance.Start();
            }
            catch (SocketException socketException)
            {
                // A SocketException here is logged as a port conflict, and Loop returns without
                // entering the main loop.
                nlogger.Error("Port is used by another application.");
                nlogger.ErrorException(socketException.Message, socketException);

                return;
            }
            catch (Exception ex)
            {
                nlogger.ErrorException(ex.Message, ex);

                return;
            }

            try
            {
                // A failure to write the "service started" user log entry is only logged, so the
                // service still runs.
                MiniLogger.Instance.UserLog(LogEntryType.Info, string.Format(GlobalResources.SERVICE_STARTED_FORMAT, PelridorService.Name), "", "");
            }
            catch (Exception ex)
            {
                nlogger.ErrorException(ex.Message, ex);
            }

            while (true)
            {
                try
                {
                    // loginResult starts each outer pass as Success, so the first inner pass
                    // always attempts authorization.
                    LoginResult loginResult = LoginResult.Success;
                    bool backupSetHandled = false;

                    // Any continue in this loop jumps to the while condition, so each skipped pass
                    // also waits sleepBetweenLoops and lets exitEvent end the loop.
                    do
                    {
                        if (CurrentSession.Value == null)
                        {
                            LocalAccount activeAccount = SettingsManager.Instance.GetActiveLocalAccount();

                            if (activeAccount != null)
                            {
                                try
                                {
                                    // loginResult is kept across inner passes, so after a
                                    // disabled, inactive, bad credential or unsupported version
                                    // result, authorization is not tried again until the outer
                                    // loop restarts; these passes only sleep.
                                    if (loginResult != LoginResult.AccountDisabledOrDeleted
                                        && loginResult != LoginResult.AccountNotActive
                                        && loginResult != LoginResult.InvalidUserNameOrPassword
                                        && loginResult != LoginResult.VersionSystemNoSupported)
                                    {
                                        loginResult = AccountManager.Instance.Authorization(
                                            activeAccount.UserName, activeAccount.PasswordHash, activeAccount.AutoLogin, false);
                                    }
                                    else
                                    {
                                        Thread.Sleep(SleepTimeAfterFirstException);
                                    }

                                    if (loginResult == LoginResult.Success)
                                        SleepTimeAfterFirstException = SLEEP_BASE;
                                    else
                                    {
                                        // On any result other than Success, each pass sleeps 60 s;
                                        // the delay is then doubled to 120 s, and that doubled
                                        // value is the extra sleep on the next pass when a
                                        // blocking result stops retries. The delay is set back to
                                        // 60 s before the following 60 s sleep.
                                        SleepTimeAfterFirstException = SLEEP_MAX;
                                        Thread.Sleep(SleepTimeAfterFirstException);
                                        if (SleepTimeAfterFirstException < SLEEP_MAX * 8)
                                            SleepTimeAfterFirstException = SleepTimeAfterFirstException * 2;
                                        continue;
                                    }
                                }
                                catch
                                {
                                    // When authorization throws, the delay doubles while it is
                                    // under 60 s: 1, 2, 4, 8, 16 and 32 s, then 64 s on every
                                    // later attempt.
                                    Thread.Sleep(SleepTimeAfterFirstException);
                                    if (SleepTimeAfterFirstException < SLEEP_MAX)
                                        SleepTimeAfterFirstException = SleepTimeAfterFirstException * 2;
                                    continue;
                                }
                                SleepTimeAfterFirstException = SLEEP_BASE;
                            }
                            else
                            {
                                // With no active local account, only the "Local" configuration
                                // starts the heartbeat; the pass then sleeps one second and skips
                                // the rest.
                                if (BrandParameters.ConfigurationName == "Local"
                                    && !HeartbeatManager.Instance.IsRunning)
                                {
                                    HeartbeatManager.Instance.Start();
                                }
                                Thread.Sleep(SLEEP_BASE);
                                continue;
                            }
                        }
                        else
                        {
                            // Once a session exists, a running heartbeat is stopped.
                            if (HeartbeatManager.Instance.IsRunning)
                            {
                                HeartbeatManager.Instance.Stop();
                            }
                        }

                        // Backup sets are checked only when credentials are known and no backup
                        // worker thread or exit signal is present, so only one backup runs at a
                        // time.
                        if (CredentialsManager.Instance.Username != null
                            && CredentialsManager.Instance.HostName != null
                            && BackupManager.Instance.WorkerThread == null && BackupManager.Instance.ThreadExit == null)
                        {
                            List<BackupSet> backupSets = SettingsManager.Instance.GetBackupSets();
                            if (backupSets != null)
                                foreach (BackupSet backupSet in backupSets)
                                {
                                    // The first set that is interrupted or due by schedule ends
                                    // the scan, whether or not it started.
                                    if (BackupManager.Instance.IsInterrupted(backupSet) || BackupManager.Instance.RequireByScheduler(backupSet))
                                    {
                                        LocalAccount account = SettingsManager.Instance.GetActiveLocalAccount();
                                        // The backup starts only if the account is not bound to a
                                        // host, or is bound to the default or to this machine's
                                        // hardware id. Only a set whose worker started is marked
                                        // handled; one that is skipped or not started (an expired
                                        // account, an error) waits for the next pass.
                                        if (account.Host == null || account.Host.HardwareId.Value.Equals(HardwareId.DefaultValue.Value)
                                            || account.Host.HardwareId.Value.Equals(HardwareId.CurrentMachine.Value))
                                        {
                                            try
                                            {
                                                BackupManager.Instance.BackupStart(backupSet.Id, true);
                                                backupSetHandled = BackupManager.Instance.WorkerThread != null;
                                            }
                                            catch (Exception ex)
                                            {
                                                nlogger.ErrorException(ex.Message, ex);
                                            }
                                        }
                                        break;
                                    }
                                }
                        }

                        // Leaving the inner loop after a backup starts makes the outer loop begin
                        // a new pass, with loginResult and backupSetHandled reset.
                        if (backupSetHandled)
                        {
                            break;
                        }

                        // Without a username, message handling and the shutdown check are skipped;
                        // each such pass sleeps 60 s.
                        if (CredentialsManager.Instance.Username == null)
                        {
                            SleepTimeAfterFirstException = SLEEP_MAX;

                            Thread.Sleep(SleepTimeAfterFirstException);
                            
                            if (SleepTimeAfterFirstException < SLEEP_MAX * 8)
                                SleepTimeAfterFirstException *= 2;

                            continue;
                        }

                        object message = null;
                        // The lock is on the queue shared with MessagesTransport. Only one message
                        // is taken per pass, and it is handled after the lock is released.
                        lock (inputMessages)
                        {
                            if (inputMessages.Count > 0)
                            {
                                message = inputMessages.Dequeue();
                            }
                        }

                        if (message != null)
                        {
                            ImmediateMessageExecutor(message);
                        }

                        // Once the scheduled time has passed, Windows shutdown is started with no
                        // delay. The schedule is cleared so that it fires once.
                        if (Managers.CacheManager.Instance.ShutdownStart != null)
                        {
                            if (DateTime.Now >= Managers.CacheManager.Instance.ShutdownStart)
                            {
                                System.Diagnostics.Process.Start("shutdown", "/s /t 0");
                                Managers.CacheManager.Instance.ShutdownStart = null;
                            }
                        }
                    }
                    while (!exitEvent.WaitOne(sleepBetweenLoops, false));

                    // Reached after a backup start or when exitEvent is set; only the backup case
                    // keeps the service running.
                    if (backupSetHandled)
                    {
                        continue;
                    }

                    break;
                }

                catch (UnableToConnectPelridorServer ex)
                {
                    // An error with the same message as the previous logged error does not replace
                    // lastLoggedError. The pass always waits SleepBeforeReconnect milliseconds
                    // before the outer loop starts over.
                    if (!ex.Message.Equals(lastLoggedError))
                    {
                        nlogger.ErrorException(ex.Message, ex);
                    }

                    lastLoggedError = ex.Message;

                    nlogger.ErrorException(ex.Message, ex);

                    Thread.Sleep(int.Parse(ConfigurationManager.AppSettings["SleepBeforeReconnect"]));
                }

                catch (Exception e)
                {
                    // A new error message is logged and retried at once. A repeat of the last
                    // message waits sleepBetweenLoops first, and exits if exitEvent is set during
                    // that wait.
                    if (!e.Message.Equals(lastLoggedError))
                    {
                        nlogger.ErrorException(e.Message, e);

                        lastLoggedError = e.Message;

                        continue;
                    }
                    else
                    {
                        nlogger.ErrorException(e.Message, e);

                        if (exitEvent.WaitOne(sleepBetweenLoops, false))
                        {
                            break;
                        }
                    }
                }
            }

            try
            {
                // User logout.
                try
                {
                    // The logout entry names the user still held by CredentialsManager; a failure
                    // to write it does not stop the shutdown.
                    MiniLogger.Instance.UserLog(LogEntryType.Info, string.Format(GlobalResources.USER_LOGOUT_FORMAT,
                        CredentialsManager.Instance.Username, BrandParameters.ProductName), "", "");
                }
                catch (Exception ex)
                {
                    nlogger.ErrorException(ex.Message, ex);
                }

                // The remoting server is stopped first, then the heartbeat and the managers that
                // Loop started, then the backup, briefcase and user log managers.
                IPCHelper.StopServer();
                nlogger.Info("IPCHelper stop ");

                SettingsManager.ExitMod = true;

                if (HeartbeatManager.Instance.IsRunning)
                {
                    HeartbeatManager.Instance.Stop();
                }

                RepositoryCacheManager.Instance.Stop();
                nlogger.Info("RepositoryCacheManager stop ");

                UpdateManager.Instance.Stop();
                nlogger.Info("UpdateManager stop ");

                BackupManager.Instance.BackupStop();
                nlogger.Info("BackupManager stop ");

                if (BriefcaseManager.Instance.IsRunning)
                {
                    BriefcaseManager.Instance.Stop();
                }
                nlogger.Info("BriefcaseManager stop ");

                UserLogManager.Instance.Stop();
                nlogger.Info("UserLogManager stop ");
            }
            finally
            {
                // The finally block stops any restore and writes the "service stopped" entry even
                // if a step above throws.
                RestoreManager.Instance.RestoreStop();

                try
                {
                    MiniLogger.Instance.UserLog(
                        LogEntryType.Warning,
                        string.Format(GlobalResources.SERVICE_STOPPED_FORMAT, PelridorService.Name),
                        "",
                        "");
                }
                catch (Exception ex)
                {
                    nlogger.ErrorException(ex.Message, ex);
                }
            }
        }

        /// <summary>
        /// Logs exceptions that reach the domain unhandled from any thread; it is attached once
        /// Loop begins.
        /// </summary>
        private void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            nlogger.ErrorException((e.ExceptionObject as Exception).Message, e.ExceptionObject as Exception);
        }

        /// <summary>
        /// Invalidate user session on http exception related to TCP connection or authentication(not related to overloaded or internal server error)     
        /// </summary>
        /// <param name="systemResult"></param>
        private void NetException(SystemResult systemResult)
        {
            // Only SessionExpired empties CurrentSession, and only when no authorization is in
            // progress. The main loop then logs in again on its next pass; other error types leave
            // the session as it is.
            switch (systemResult.ErrorType)
            {
                case ErrorType.SessionExpired:
                    if (!AccountManager.getauthorizationInProgres())
                    {
                        CurrentSession.Value = null;
                    } 
                    break;
            }
        }

        /// <summary>
        /// Called by the loop for each dequeued input message and given to MessagesTransport for
        /// immediate use; it only logs the message's text at error level.
        /// </summary>
        private void ImmediateMessageExecutor(object message)
        {
            nlogger.Error(message.ToString());
        }
    }
}
