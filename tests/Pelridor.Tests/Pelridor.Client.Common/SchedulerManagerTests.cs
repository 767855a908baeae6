using System;
using Pelridor.Client.ClientService.Managers;
using Pelridor.Client.Common.Entities;
using Xunit;

namespace Pelridor.Tests.ClientService
{
    public class SchedulerManagerTests
    {
        private static BackupSet daily(params int[] hours)
        {
            DateTime[] times = Array.ConvertAll(hours, hour => new DateTime(2000, 1, 1, hour, 0, 0));
            return new BackupSet { Schedule = new Schedule { TaskRepeat = TaskRepeat.daily, DailyTime = times } };
        }

        [Fact]
        public void DailyScheduleGivesTheNextSlotOfTheDay()
        {
            DateTime now = new DateTime(2026, 12, 16, 10, 0, 0);
            DateTime? next = SchedulerManager.Instance.GetBackupSetStartTime(daily(8, 20), new DateTime(2026, 12, 16, 8, 5, 0), now);

            Assert.Equal(new DateTime(2026, 12, 16, 20, 0, 0), next);
        }

        [Fact]
        public void DailySlotMissedSinceTheLastRunStartsNow()
        {
            DateTime now = new DateTime(2026, 12, 16, 10, 0, 0);
            DateTime? next = SchedulerManager.Instance.GetBackupSetStartTime(daily(8), new DateTime(2026, 12, 15, 9, 0, 0), now);

            Assert.Equal(now, next);
        }

        [Fact]
        public void WeeklyScheduleGivesTheNextChosenWeekday()
        {
            BackupSet backupSet = new BackupSet
            {
                Schedule = new Schedule
                {
                    TaskRepeat = TaskRepeat.everyWeek,
                    EveryWeekDays = new[] { DayOfWeek.Monday },
                    EveryWeekTime = new DateTime(2000, 1, 1, 9, 0, 0)
                }
            };
            // Wednesday; the set last ran on Monday after its slot.
            DateTime now = new DateTime(2026, 12, 16, 10, 0, 0);
            DateTime? next = SchedulerManager.Instance.GetBackupSetStartTime(backupSet, new DateTime(2026, 12, 14, 9, 30, 0), now);

            Assert.Equal(new DateTime(2026, 12, 21, 9, 0, 0), next);
        }

        [Fact]
        public void ScheduleNotRunForAWholeWeekStartsNow()
        {
            BackupSet backupSet = new BackupSet
            {
                Schedule = new Schedule
                {
                    TaskRepeat = TaskRepeat.everyWeek,
                    EveryWeekDays = new[] { DayOfWeek.Friday },
                    EveryWeekTime = new DateTime(2000, 1, 1, 23, 0, 0)
                }
            };
            DateTime now = new DateTime(2026, 12, 16, 10, 0, 0);

            Assert.Equal(now, SchedulerManager.Instance.GetBackupSetStartTime(backupSet, now.AddDays(-8), now));
        }

        [Fact]
        public void MonthlyScheduleFindsAFirstMondayFiveWeeksAhead()
        {
            BackupSet backupSet = new BackupSet
            {
                Schedule = new Schedule
                {
                    TaskRepeat = TaskRepeat.everyMonth,
                    EveryMonthWeek = 0,
                    EveryMonthDay = DayOfWeek.Monday,
                    EveryMonthTime = new DateTime(2000, 1, 1, 9, 0, 0)
                }
            };
            // Monday 1 June 2026, after its run; the next first Monday, 6 July, is 35 days on.
            DateTime now = new DateTime(2026, 6, 1, 10, 0, 0);
            DateTime? next = SchedulerManager.Instance.GetBackupSetStartTime(backupSet, new DateTime(2026, 6, 1, 9, 5, 0), now);

            Assert.Equal(new DateTime(2026, 7, 6, 9, 0, 0), next);
        }
    }
}
