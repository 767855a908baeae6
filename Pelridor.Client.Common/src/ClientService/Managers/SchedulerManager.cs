/*
 * Computes when each backup set should next run and reports those times, with retention settings,
 * to the server. GetBackupSetStartTime picks a rule by the set's repeat kind. The daily, weekly
 * and monthly kinds pass a per-day mapping method to GetNextStartTime, which uses GetStartTimeMap
 * to scan whole days for slots. SendScheduledTasksInfo runs the configured sets through that
 * calculation and uploads the results either through the background worker or directly with the
 * current session.
 */
using NLog;
using Pelridor.Client.Common.Entities;
using Pelridor.Client.Net.Repository;
using Pelridor.Common.Functionality.Repository.General;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;

namespace Pelridor.Client.ClientService.Managers
{
    internal class SchedulerManager
    {
        /// <summary>
        /// Single shared instance, created eagerly; the class keeps no per-call state in fields.
        /// </summary>
        public static SchedulerManager Instance { get { return instance; } }

        private static readonly SchedulerManager instance = new SchedulerManager();
        
        /// <summary>
        /// Returns null when no further run is due. The optional _now lets callers fix the clock so
        /// results can be reproduced.
        /// </summary>
        public DateTime? GetBackupSetStartTime(BackupSet backupSet, DateTime? lastRun, DateTime? _now = default(DateTime?))
        {
            DateTime now = DateTime.Now;
            if (_now.HasValue)
                now = _now.Value;

            // Briefcase sets ignore their own schedule and share the next run stored in settings.
            if (!string.IsNullOrEmpty(backupSet.BriefcasePath))
            {
                return SettingsManager.Instance.GetBriefcaseNextRun();
            }

            if (backupSet.Schedule == null)
                return null;

            Schedule schedule = backupSet.Schedule;
            // A failed run that still had files to send and allows retry is retried after the
            // configured number of minutes, ahead of its normal schedule; int.Parse throws if that
            // setting is missing or not a number.
            if (backupSet.LastBackupState == BackupState.Error && backupSet.LastManualRun < lastRun && backupSet.LastPlannedSendFilesCount > 0 && backupSet.TryAgain == true)
                return now.AddMinutes(int.Parse(ConfigurationManager.AppSettings["RetryExecuteBackupAfterError"]));

            switch (schedule.TaskRepeat)
            {
                case TaskRepeat.once:
                    {
                        // A one-off task runs if it never ran or last ran before its set time, and
                        // a time already passed yields now so it starts at once. Once it has run
                        // at or after that time, null ends it.
                        if ((lastRun < schedule.OnceDateTime) || lastRun == null)
                        {
                            if (now > schedule.OnceDateTime)
                                return now;
                            return schedule.OnceDateTime;
                        }
                        return null;
                    }

                case TaskRepeat.daily:
                    {
                        // For a daily set, a gap of one whole day or more since the last run
                        // counts as overdue.
                        return GetNextStartTime(backupSet.Schedule, lastRun, 1, Daily_DayStartTimeMap, now);
                    }

                case TaskRepeat.everyWeek:
                    {
                        return GetNextStartTime(backupSet.Schedule, lastRun, 7, Weekly_DayStartTimeMap, now);
                    }

                case TaskRepeat.everyMonth:
                    {
                        // Thirty-five days (five weeks) is the longest gap between monthly runs, so
                        // the search window always covers at least one candidate.
                        return GetNextStartTime(backupSet.Schedule, lastRun, 35, Monthly_DayStartTimeMap, now);
                    }

                case TaskRepeat.cyclic:
                    {
                        // Cyclic sets ignore the last run and wait CyclicMin minutes from now.
                        return now.AddMinutes(backupSet.Schedule.CyclicMin.Value);
                    }
            }

            return null;
        }

        public DateTime? GetBackupSetStartTime(BackupSet backupSet, DateTime? _now = default(DateTime?))
        {
            return GetBackupSetStartTime(backupSet, backupSet.LastRun, _now);
        }

        /// <summary>
        /// Returns false only when no host name is known, otherwise true, even if nothing was sent.
        /// Briefcase sets are left out of both uploads.
        /// </summary>
        public bool SendScheduledTasksInfo(bool backgroundWorker)
        {
            string hostname = CredentialsManager.Instance.HostName;
            if (string.IsNullOrEmpty(hostname))
                return false;

            List<BackupSet> backupSets = SettingsManager.Instance.GetBackupSets();
            List<ScheduledTask> scheduledTasks = new List<ScheduledTask>();
            List<BackupSetRetentionInfoEntry> retentionInfo = new List<BackupSetRetentionInfoEntry>();
            foreach (BackupSet backupSet in backupSets)
            {
                if (string.IsNullOrEmpty(backupSet.BriefcasePath))
                {
                    retentionInfo.Add(new BackupSetRetentionInfoEntry()
                    {
                        ProjectName = backupSet.Name,
                        VersionLimit = backupSet.VersionLimit,
                        RetentionDays = backupSet.RetentionDays,
                        RetentionType = (int)backupSet.RetentionType
                    });

                    // Passing the last run applies the missed-run, one-off and retry checks, so the
                    // reported time is the next scheduled slot or retry time.
                    DateTime? nextRun = Instance.GetBackupSetStartTime(backupSet, backupSet.LastRun, null);
                    scheduledTasks.Add(new ScheduledTask(backupSet.Name, nextRun));
                }
            }

            if (scheduledTasks.Count > 0)
            {
                // Both paths identify the machine by host name with the default hardware id; the
                // direct path also needs the current session.
                if (backgroundWorker)
                    BackgroundWorkManager.UpdateScheduledTasks(new PhysicalHost(hostname, HardwareId.DefaultValue), scheduledTasks.ToArray());
                else
                    RemoteRepository.UpdateScheduledTasks(new PhysicalHost(hostname, HardwareId.DefaultValue), scheduledTasks.ToArray(), CurrentSession.Value);
            }

            if (retentionInfo.Count > 0)
            {
                if (backgroundWorker)
                    BackgroundWorkManager.UpdateRetentionInfo(retentionInfo.ToArray());
                else
                    RemoteRepository.UpdateRetentionInfo(retentionInfo.ToArray(), CurrentSession.Value);
            }

            return true;
        }

        /// <summary>
        /// Builds that day's candidate times, one per entry in DailyTime, keeping only each entry's
        /// time of day.
        /// </summary>
        private List<DateTime> Daily_DayStartTimeMap(DateTime day, Schedule schedule)
        {
            List<DateTime> ret = new List<DateTime>();
            foreach (DateTime time in schedule.DailyTime)
            {
                ret.Add(new DateTime(day.Year, day.Month, day.Day, time.Hour, time.Minute, time.Second));
            }

            return ret;
        }

        private List<DateTime> Weekly_DayStartTimeMap(DateTime day, Schedule schedule)
        {
            List<DateTime> ret = new List<DateTime>();
            foreach (DayOfWeek dayOfWeek in schedule.EveryWeekDays)
            {
                // A weekday listed twice in EveryWeekDays yields the same time twice.
                if (day.DayOfWeek == dayOfWeek)
                    ret.Add(new DateTime(day.Year, day.Month, day.Day, schedule.EveryWeekTime.Hour, schedule.EveryWeekTime.Minute, schedule.EveryWeekTime.Second));
            }

            return ret;
        }

        private List<DateTime> Monthly_DayStartTimeMap(DateTime day, Schedule schedule)
        {
            List<DateTime> ret = new List<DateTime>();
            // Maps day of month to a week index: days 1–7 give 0, 8–14 give 1, 15–21 give 2, and
            // the 22nd onward is capped to 3, so index 3 covers the rest of the month; a Monday
            // falling on both the 22nd and the 29th matches twice that month.
            int monthWeekNumber = (day.Day - 1) / 7;
            if (monthWeekNumber > 3) monthWeekNumber = 3;
            if (schedule.EveryMonthWeek == monthWeekNumber && day.DayOfWeek == schedule.EveryMonthDay)
                ret.Add(new DateTime(day.Year, day.Month, day.Day, schedule.EveryMonthTime.Hour, schedule.EveryMonthTime.Minute, schedule.EveryMonthTime.Second));

            return ret;
        }

        /// <summary>
        /// Decides between running now and the next slot. Example, daily at 02:00: last run today
        /// 03:00, now 10:00; the gap is under a day and no slot lies between, so the forward search
        /// from 10:00 to tomorrow 10:00 returns tomorrow 02:00. Had the last run been yesterday
        /// 01:00, the whole-day gap would return now.
        /// </summary>
        private DateTime? GetNextStartTime(Schedule schedule, DateTime? lastRun, int maxDaysDistance, GetDayStartTimeMapDelegate GetDayStartTimeMapHandler, DateTime now)
        {
            List<DateTime> startTimeMap = null;

            if (lastRun != null)
            {
                TimeSpan diff = now - lastRun.Value;
                if (diff.Days >= maxDaysDistance)
                    return now;

                if (lastRun < now)
                {
                    // A slot passed since the last run means a run was missed, so it starts now;
                    // the search stops at the first hit.
                    startTimeMap = GetStartTimeMap(schedule, lastRun.Value, now, GetDayStartTimeMapHandler, true);
                    if (startTimeMap.Count > 0)
                        return now;
                }
            }

            // The result is the first match in day order, and within a day in the order the
            // schedule lists its times.
            startTimeMap = GetStartTimeMap(schedule, now, now.AddDays(maxDaysDistance), GetDayStartTimeMapHandler, false);
            if (startTimeMap.Count == 0)
                return null;

            return startTimeMap[0];
        }

        private List<DateTime> GetStartTimeMap(Schedule schedule, DateTime from, DateTime to, GetDayStartTimeMapDelegate getDayStartTimeMapHandler, bool firstOnly)
        {
            List<DateTime> ret = new List<DateTime>();
            // Days run from midnight of from through the day of to; lastDay at 23:59:59 includes
            // to's day, and the do-while always checks at least one day.
            DateTime day = new DateTime(from.Year, from.Month, from.Day, 0, 0, 0);
            DateTime lastDay = new DateTime(to.Year, to.Month, to.Day, 23, 59, 59);

            do
            {
                List<DateTime> times = getDayStartTimeMapHandler(day, schedule);
                foreach (DateTime time in times)
                {
                    // Slots are clipped to the exact from–to range, so times earlier on the first
                    // day or later on the last day are dropped.
                    if (time >= from && time <= to)
                        ret.Add(time);

                    if (ret.Count > 0 && firstOnly)
                        return ret;
                }

                day = day.AddDays(1);
            }
            while (day < lastDay);

            return ret;
        }
    }
}
