using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using Pelridor.Client.ClientService;
using Pelridor.Client.Net;
using Pelridor.Client.Net.Repository;
using Pelridor.Common.Threading;
using UserLog = Pelridor.Client.Net.Repository.UserLog;
using NLog;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Client.ClientService.Managers
{
    class UserLogManager
    {
        private static readonly Logger nlogger = LogManager.GetCurrentClassLogger();

        private const int nSecond = 1000;
        private const int nMinute = 60000;
        private const int nHalfHour = 30 * 60000;

        private const int userLogSendPeriod = 1000;

        // Jedina instance tridy, viz navrhovy vzor SINGLETON.
        private static UserLogManager instance;

        private ThreadWorker worker;
        List<object[]> items;

        // Navrhovy vzor SINGLETON
        static UserLogManager()
        {
            instance = new UserLogManager();
        }

        // Hlavni prace manazeru log conaitneru.
        private void doWork(ITaskState taskState,
                            object[] parameters)
        {
            ManualResetEvent abortedEvent = taskState.GetAbortedEvent();
            Stopwatch stopwatch = new Stopwatch();
            stopwatch.Start();
            while (!taskState.IsAborted)
            {
                if (abortedEvent.WaitOne(userLogSendPeriod, false))
                {
                    // Pozadavek na ukonceni thredu.
                }
                else
                {
                    if (userLogSendPeriod <= stopwatch.ElapsedMilliseconds)
                    {
                        object[] userLogEntry;
                        do
                        {
                            lock (items)
                            {
                                if (0 < items.Count)
                                {
                                    userLogEntry = items[0];
                                }
                                else
                                {
                                    userLogEntry = null;
                                }
                            }
                            if (userLogEntry != null)
                            {
                                try
                                {
                                    if (CurrentSession.Value != null)
                                    {
                                        RemoteRepository.CreateUserLog((UserLog.ActionIdUserLog)userLogEntry[0],
                                                                 (UserLog.UserLogLevel)userLogEntry[1],
                                                                 (UserLog.UserLogEntry)userLogEntry[2],
                                                 CurrentSession.Value);

                                        lock ((items))
                                        {
                                            items.Remove(userLogEntry);
                                        }
                                    }
                                    else
                                    {
                                        abortedEvent.WaitOne(nMinute, false);
                                    }
                                }
                                catch (PelridorException pelridorException)
                                {
                                    string message = String.Format("Create user log failed: {0}.", pelridorException.Message);

                                    nlogger.Error(message);

                                    if (pelridorException is PelridorExecutionException)
                                    {
                                        if (((PelridorExecutionException)pelridorException).SystemResult.ErrorType == ErrorType.AccessDenied)
                                        {
                                            // RS neeexistuje, smazat session
                                            try
                                            {
                                                CurrentSession.Value = null;
                                                Utils.RepositoryReady();
                                            }
                                            catch (System.Exception exception)
                                            {
                                                nlogger.ErrorException(exception.Message, exception);
                                            }
                                        }
                                    }

                                    abortedEvent.WaitOne(nMinute, false);
                                }
                                catch (System.Exception exception)
                                {
                                    nlogger.ErrorException(exception.Message, exception);
                                    abortedEvent.WaitOne(nMinute, false);
                                }
                            }
                        } while (userLogEntry != null && !taskState.IsAborted);
                        stopwatch.Reset();
                        stopwatch.Start();
                    }
                }
            }
        }

        // Jedina instance tridy, viz konstruktor.
        public static UserLogManager Instance
        {
            get
            {
                return instance;
            }
        }

        // Navrhovy vzor SINGLETON
        private UserLogManager()
        {
            worker = new ThreadWorker(new WorkerTask(doWork, "UserLogManager"),
                                      BackupHelper.UserSettingsThreadPriority,
                                      true);
            items = new List<object[]>();
        }

        public void Add(UserLog.ActionIdUserLog actionId, UserLog.UserLogLevel logLevel, UserLog.UserLogEntry entry)
        {
            lock (items)
            {
                items.Add(new object[] { actionId, logLevel, entry });
            }
        }

        // Aktivace manazeru log containeru.
        public void Start()
        {
            worker.Begin();
        }

        // Zastaveni manazeru log containeru.
        public void Stop()
        {
            worker.Abort();
            worker.Close();
        }
    }
}
