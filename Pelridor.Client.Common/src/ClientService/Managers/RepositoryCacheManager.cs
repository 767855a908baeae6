/*
 * Runs a background loop that, roughly every 30 seconds, synchronises a local repository cache
 * with the remote repository for the current session. A single eagerly created instance owns a
 * ThreadWorker: Start begins the loop and Stop aborts and closes it. Each refresh also writes
 * hardware logs, recreates a corrupted cache, and pulls newer account properties and version lists
 * for the local host and an optional briefcase host. It also imports admin-pushed host settings.
 * Static counters shared across refreshes throttle the logging.
 */
using NLog;
using Pelridor.Common.Diagnostics;
using Pelridor.Client.Common.Entities;
using Pelridor.Client.Net;
using Pelridor.Client.Net.Repository;
using Pelridor.Common.Threading;
using Pelridor.Common.Win32;
using Pelridor.Properties;
using System;
using System.Diagnostics;
using System.Threading;

namespace Pelridor.Client.ClientService.Managers
{
	class RepositoryCacheManager
	{
		private static Logger nlogger = LogManager.GetCurrentClassLogger();

		private const int nSecond = 1000;
		private const int nMinute = nSecond * 60;
		private const int nHalfHour = nMinute * 30;
		private const int nlogg = 120; //hány ciklusonként ad logot -> ez most 1h lesz
		/// <summary>
		/// Starting above nlogg makes the first refresh log work info at once; with 30-second
		/// refreshes, 120 cycles come to 3600 seconds.
		/// </summary>
		private static int nloggCount = nlogg + 1;
		/// <summary>
		/// Starts a day back, so the first refresh always sees a different DayOfYear and logs daily
		/// info.
		/// </summary>
		private static DateTime nloggDate = DateTime.Now.AddDays(-1);

		private const int cacheRefreshPeriod = nSecond * 30;

		private static RepositoryCacheManager instance = new RepositoryCacheManager();
		public static RepositoryCacheManager Instance { get { return instance; } }

		private ThreadWorker worker;

		private RepositoryCacheManager()
		{
			worker = new ThreadWorker(new WorkerTask(new WorkerTask.TargetProc(doWork), "RepositoryCacheManager", new object[0]),
				BackupHelper.UserSettingsThreadPriority, true);
		}

		public void Start()
		{
			worker.Begin();
		}

		public void Stop()
		{
			worker.Abort();
			worker.Close();
		}

		private void doWork(ITaskState taskState, object[] parameters)
		{
			ManualResetEvent abortedEvent = taskState.GetAbortedEvent();
			Stopwatch sw = new Stopwatch();

			sw.Start();
			while (!taskState.IsAborted)
			{
				// Each pass waits at most a second on the abort event; a refresh runs only if that
				// wait timed out and at least 30 seconds have elapsed, so a signalled abort never
				// starts a new refresh.
				if (!abortedEvent.WaitOne(nSecond, false) && cacheRefreshPeriod <= sw.ElapsedMilliseconds)
				{
					refreshCache(abortedEvent);
					
					// Restarting after the refresh makes the 30 seconds count from its end, not
					// its start.
					sw.Reset();
					sw.Start();
				}
			}
		}

		private static void refreshCache(ManualResetEvent abortedEvent)
		{
			try
			{
				if (nloggDate.DayOfYear != DateTime.Now.DayOfYear)
				{
					nlogger.Info(HardwareMonitor.DailyInfo());
					nloggDate = DateTime.Now;
				}
				if (nloggCount > nlogg)
				{
					// Work info is gathered on its own thread so the refresh does not wait for it;
					// the abort event is passed through to it.
					System.Threading.Thread workInfo = new System.Threading.Thread(delegate ()
					{
						nlogger.Info(HardwareMonitor.WorksInfo(abortedEvent));
					});
					workInfo.Start();
					nloggCount = 1;
				}
				else
				{
					nloggCount++;
				}

				// Without a cache or a session there is nothing to sync, and this cycle only logs.
				if (Cache.Value != null && CurrentSession.Value != null)
				{
					// Recreated first so the timestamp refresh and every comparison below work on
					// the recreated cache.
					if (Cache.Value.IsCorrupted) { Cache.Value.Recreate(); }

					RemoteRepository.RefreshTimestamps(Cache.Value, CurrentSession.Value);

					if (Cache.Value.GetLocalPropertiesTimestampUTC() < Cache.Value.RemotePropertiesTimestampUTC)
					{
						Cache.Value.UpdateAccountProperties(CurrentSession.Value);
					}

					var userSettings = SettingsManager.Instance.GetLocalAccount();
					string settingsDBCommand = "";
					if (userSettings != null)
					{
						if (userSettings.Host != null)
						{
							if (userSettings.UserSettings.RemoteManagement == true)
							{
								HostSettingsTimestamps timestamps = RemoteRepository.GetHostSettingsTimestamps(userSettings.Host, CurrentSession.Value);

								// Settings are imported only when the admin timestamp is newer
								// than the user's and differs from the saved admin timestamp, or
								// none is saved; e.g. saved T1 and remote T2 imports once and
								// saves T2, and later cycles that still see T2 skip.
								if (timestamps.AdminTimestamp > timestamps.UserTimestamp)
								{
									if (userSettings.UserSettings.HostSettingsTimestampsValue == null) // The timestamp is not saved
									{
										settingsDBCommand = SettingsManager.Instance.ImportBackupSetFromDB();
										userSettings.UserSettings.HostSettingsTimestampsValue = timestamps;
									}
									else
									{
										if (timestamps.AdminTimestamp != userSettings.UserSettings.HostSettingsTimestampsValue.AdminTimestamp)
										{
											settingsDBCommand = SettingsManager.Instance.ImportBackupSetFromDB();
											userSettings.UserSettings.HostSettingsTimestampsValue = timestamps;
										}
									}
								}
							}

							DateTime? localVersionsTimestamp = Cache.Value.GetLocalVersionsTimestampUTC(userSettings.Host);
							// A missing local timestamp counts as stale and forces a versions
							// update.
							if (!localVersionsTimestamp.HasValue || localVersionsTimestamp.Value < Cache.Value.RemoteVersionsTimestampUTC)
							{
								Cache.Value.UpdateVersions(userSettings.Host, CurrentSession.Value);
							}
						}

						// The import's command runs after the host versions update; an empty
						// string means no import happened this cycle.
						if (!string.IsNullOrEmpty(settingsDBCommand) && !RemoteCommand.Execute(settingsDBCommand))
						{
							nlogger.Error("Remote Command unknown");
						}

						if (userSettings.UserSettings != null && userSettings.UserSettings.BriefcaseOn && userSettings.UserSettings.BriefcaseHost != null)
						{
							DateTime? briefcaseVersionsTimestamp = Cache.Value.GetLocalVersionsTimestampUTC(userSettings.UserSettings.BriefcaseHost);
							// The briefcase host is kept current by the same rule as the main
							// host.
							if (!briefcaseVersionsTimestamp.HasValue || briefcaseVersionsTimestamp.Value < Cache.Value.RemoteVersionsTimestampUTC)
							{
								Cache.Value.UpdateVersions(userSettings.UserSettings.BriefcaseHost, CurrentSession.Value);
							}
						}
					}
				}
			}
			catch (PelridorException ex)
			{
				// A connection error drops the session, so later cycles skip syncing while it
				// stays null; a failure in that reset is only logged.
				if (ex is PelridorExecutionException && ((PelridorExecutionException)ex).SystemResult.ErrorType == ErrorType.ConnectionError)
				{
					try
					{
						CurrentSession.Value = null;
						Utils.RepositoryReady();
					}
					catch (Exception cantCacheException)
					{
						nlogger.Error(cantCacheException.Message);
					}
				}

				var msg = string.Format(GlobalResources.CACHE_REFRESH_ERROR_FORMAT, ex.Message, ex.StackTrace);
				nlogger.ErrorException(msg, ex);
			}
			catch (Exception ex)
			{
				// Any other exception is logged and swallowed, so the worker loop keeps
				// refreshing.
				nlogger.ErrorException(ex.Message, ex);
			}
		}
	}
}
