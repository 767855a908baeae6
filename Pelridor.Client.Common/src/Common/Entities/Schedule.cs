/*
 * Serializable description of when a task repeats. TaskRepeat picks the mode, and separate fields
 * hold the settings for once, daily, weekly, monthly and cyclic repetition. The fields are stored
 * independently, and nothing here checks that the ones set match the mode.
 */
using System;

namespace Pelridor.Client.Common.Entities
{
    [Serializable]
    public class Schedule
    {
        private TaskRepeat taskRepeat;
        private DateTime onceDateTime;
        /// <summary>
        /// Arrays start empty so a default Schedule has no null lists, though the constructor and
        /// the setters can store null.
        /// </summary>
        private DateTime[] dailyTime = new DateTime[0];
        private DateTime everyWeekTime;
        /// <summary>
        /// Duplicate days in this array are kept as given.
        /// </summary>
        private DayOfWeek[] everyWeekDays = new DayOfWeek[0];
        private DateTime everyMonthTime;
        /// <summary>
        /// No range is enforced on this week number.
        /// </summary>
        private int everyMonthWeek;
        private DayOfWeek everyMonthDay;
        /// <summary>
        /// Nullable and not set by the constructor, so it stays null unless CyclicMin is assigned,
        /// even for a cyclic schedule built through the constructor.
        /// </summary>
        private int? cyclicMin;

        /// <summary>
        /// Stores the arrays by reference, so later changes to the caller's arrays show through.
        /// </summary>
        public Schedule(TaskRepeat taskRepeat, DateTime onceDateTime, DateTime[] dailyTime, DateTime everyWeekTime, DayOfWeek[] everyWeekDays, DateTime everyMonthTime, int everyMonthWeek, DayOfWeek everyMonthDay)
        {
            this.taskRepeat = taskRepeat;
            this.onceDateTime = onceDateTime;
            this.dailyTime = dailyTime;
            this.everyWeekTime = everyWeekTime;
            this.everyWeekDays = everyWeekDays;
            this.everyMonthTime = everyMonthTime;
            this.everyMonthWeek = everyMonthWeek;
            this.everyMonthDay = everyMonthDay;
        }

        /// <summary>
        /// Leaves TaskRepeat at none (0) and every DateTime at DateTime.MinValue.
        /// </summary>
        public Schedule() { }

        public TaskRepeat TaskRepeat
        {
            get
            {
                return taskRepeat;
            }
            set
            {
                taskRepeat = value;
            }
        }

        public DateTime OnceDateTime
        {
            get
            {
                return onceDateTime;
            }
            set
            {
                onceDateTime = value;
            }
        }

        public DateTime[] DailyTime
        {
            get
            {
                return dailyTime;
            }
            set
            {
                dailyTime = value;
            }
        }

        public DateTime EveryWeekTime
        {
            get
            {
                return everyWeekTime;
            }
            set
            {
                everyWeekTime = value;
            }
        }

        public DayOfWeek[] EveryWeekDays
        {
            get
            {
                return everyWeekDays;
            }
            set
            {
                everyWeekDays = value;
            }
        }

        public DateTime EveryMonthTime
        {
            get
            {
                return everyMonthTime;
            }
            set
            {
                everyMonthTime = value;
            }
        }

        public int EveryMonthWeek
        {
            get
            {
                return everyMonthWeek;
            }
            set
            {
                everyMonthWeek = value;
            }
        }

        public DayOfWeek EveryMonthDay
        {
            get
            {
                return everyMonthDay;
            }
            set
            {
                everyMonthDay = value;
            }
        }

        public int? CyclicMin
        {
            get 
            {
                return cyclicMin;
            }
            set 
            {
                cyclicMin = value;
            }
        }
    }
}
