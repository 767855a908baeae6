/*
 * Lets the user choose how a backup set is scheduled: on demand, every N minutes, daily at one
 * time, weekly on one day at one time, or a schedule edited in a separate template dialog.
 * SetBackupSet loads the set's Schedule into the radio buttons, combo boxes and hosted WinForms
 * date pickers through SetSchedule. UpdateBackuSet reads the controls back through GetSchedule,
 * stores the result on the set and then computes NextPlannedRun. Each radio button's Tag holds the
 * TaskRepeat it stands for. The schedule field is shared by all these methods and by the template
 * dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;

using Pelridor.Client.ClientApplication.Controls.Backup_wizard.WinformsControls;
using Pelridor.Client.ClientApplication.Forms;
using Pelridor.Client.Common.Entities;
using Pelridor.Properties;

namespace Pelridor.Client.ClientApplication.Controls.Backup_wizard
{
	/// <summary>
	/// Scheduler together with the schedule templates
	/// </summary>
	public partial class Scheduler : BackupWizardControl
	{
		
		private readonly List<DateTime> _listOfDailyHours = new List<DateTime>();
		
		/// <summary>
		/// Maps interval minutes to display text; the key is what comboBoxEvery exposes as
		/// SelectedValue and what CyclicMin stores.
		/// </summary>
		private Dictionary<int, string> cyclicMins;
		/// <summary>
		/// Keys 0–6 follow System.DayOfWeek order (Sunday = 0), so the combo index and the
		/// DayOfWeek value coincide.
		/// </summary>
		private Dictionary<int, string> dayOfWeekDictionary;

		/// <summary>
		/// GetSchedule mutates and returns this same instance; SetSchedule and the template dialog
		/// replace it.
		/// </summary>
		private Common.Entities.Schedule schedule = new Common.Entities.Schedule();
		private BackupSet _backupSet;

		/// <summary>
		/// WinForms pickers placed inside WPF WindowsFormsHost elements by the constructor.
		/// </summary>
		WFDateTimePicker dateTimePickerEveryDayAt;
		WFDateTimePicker dateTimePickerAt;

		bool settingSchedule = false;
		/// <summary>
		/// Set when the loaded schedule can only be shown as Defined (once, monthly, or several
		/// days or times), or after the template dialog returns OK.
		/// </summary>
		bool isDefined = false;

		/// <summary>
		/// Values match Schedule.EveryMonthWeek; GetNextStartTime maps each to the first day that
		/// can fall in that week of the month (1, 8, 15, 22).
		/// </summary>
		enum WeekOfMonth
		{
			First = 0,
			Second = 1,
			Third = 2,
			Fourth = 3
		}

		public Scheduler()
		{
			this.InitializeComponent();
			dateTimePickerEveryDayAt = new WFDateTimePicker();
			wfHostDateTimePickerEveryDayAt.Child = dateTimePickerEveryDayAt;

			dateTimePickerAt = new WFDateTimePicker();
			wfHostDateTimePickerAt.Child = dateTimePickerAt;

			// On demand stays the mode until SetBackupSet loads a real schedule.
			radioButtonOnDemand.IsChecked = true;
			FillEveryComboBox();
			FillEveryWeekComboBox();
			AddTagsToRadioButtons();
		}
		private void FillEveryComboBox()
		{
			comboBoxEvery.DisplayMemberPath = "Value";
			comboBoxEvery.SelectedValuePath = "Key";
			cyclicMins = new Dictionary<int, string>();

			cyclicMins.Add(15, Pelridor.Properties.AppResources.ScheduleCyclic15Mins);
			cyclicMins.Add(30, Pelridor.Properties.AppResources.ScheduleCyclic30Mins);
			cyclicMins.Add(60, Pelridor.Properties.AppResources.ScheduleCyclic1hour);
			cyclicMins.Add(120, Pelridor.Properties.AppResources.ScheduleCyclic2hours);
			cyclicMins.Add(360, Pelridor.Properties.AppResources.ScheduleCyclic6hours);

			// A BindingSource over the dictionary yields KeyValuePair items, hence the Value
			// display path and the Key value path.
			comboBoxEvery.ItemsSource = new BindingSource(cyclicMins, null);
		}
		private void FillEveryWeekComboBox()
		{
			comboBoxEveryWeek.DisplayMemberPath = "Value";
			comboBoxEveryWeek.SelectedValuePath = "Key";

			dayOfWeekDictionary = new Dictionary<int, string>();
			dayOfWeekDictionary.Add(0, Pelridor.Properties.AppResources.DayOfWeekSunday);
			dayOfWeekDictionary.Add(1, Pelridor.Properties.AppResources.DayOfWeekMonday);
			dayOfWeekDictionary.Add(2, Pelridor.Properties.AppResources.DayOfWeekTuesday);
			dayOfWeekDictionary.Add(3, Pelridor.Properties.AppResources.DayOfWeekWednesday);
			dayOfWeekDictionary.Add(4, Pelridor.Properties.AppResources.DayOfWeekThursday);
			dayOfWeekDictionary.Add(5, Pelridor.Properties.AppResources.DayOfWeekFriday);
			dayOfWeekDictionary.Add(6, Pelridor.Properties.AppResources.DayOfWeekSaturday);

			comboBoxEveryWeek.ItemsSource = new BindingSource(dayOfWeekDictionary, null);

			// Sunday is preselected so the weekly case in GetSchedule starts from a valid index.
			comboBoxEveryWeek.SelectedIndex = 0;
		}
		private void AddTagsToRadioButtons()
		{
			// Radio button Tags are cast to TaskRepeat in GetSchedule.
			radioButtonOnDemand.Tag = Common.Entities.TaskRepeat.none;
			radioButtonEvery.Tag = Common.Entities.TaskRepeat.cyclic;
			radioButtonEveryDayAt.Tag = Common.Entities.TaskRepeat.daily;
			radioButtonEveryWeek.Tag = Common.Entities.TaskRepeat.everyWeek;
			radioButtonDefined.Tag = null;
		}

		public override void SetBackupSet(BackupSet value)
		{
			_backupSet = value;
			// SetSchedule replaces a null schedule with a new one, so a set without a schedule
			// shows as On demand.
			SetSchedule(value.Schedule);
		}

		public override void UpdateBackuSet()
		{
			// The schedule must be stored first, because UpdateNextPlannedRun reads it from
			// _backupSet.Schedule.
			_backupSet.Schedule = GetSchedule();
			UpdateNextPlannedRun();
		}

		public override bool ValidateControl()
		{
			return this.ScheduleValidation();
		}

		public override void Clear()
		{
			// Only the mode is reset; picker values, combo selections and the schedule field are
			// kept.
			radioButtonOnDemand.IsChecked = true;
		}
		private Common.Entities.Schedule GetSchedule()
		{
			TaskRepeat taskRepeat;

			try
			{
				// Defined has a null Tag, and unboxing it throws, as does having no checked
				// button; the catch then returns the schedule as last set by SetSchedule or the
				// template dialog.
				taskRepeat = (TaskRepeat)new[] { radioButtonOnDemand, radioButtonEvery, radioButtonEveryDayAt, radioButtonEveryWeek, radioButtonDefined }.FirstOrDefault(r => r.IsChecked == true).Tag;
			}
			catch
			{
				return schedule;
			}

			switch (taskRepeat)
			{
				case TaskRepeat.none:
					schedule.TaskRepeat = TaskRepeat.none;
					break;
				case TaskRepeat.daily:
					schedule.TaskRepeat = TaskRepeat.daily;
					
					// Only the single picked time is kept, replacing any extra daily times.
					schedule.DailyTime = new DateTime[] { dateTimePickerEveryDayAt.GetCurrentValue() };

					break;
				case TaskRepeat.everyWeek:
					schedule.TaskRepeat = TaskRepeat.everyWeek;
					// Index to name to DayOfWeek relies on the dictionary order; for example,
					// index 3 gives Wednesday.
					var name = Enum.GetName(typeof(DayOfWeek), comboBoxEveryWeek.SelectedIndex);
					var value = (DayOfWeek)Enum.Parse(typeof(DayOfWeek), name);
					schedule.EveryWeekDays = new DayOfWeek[] { value };
					// GetNextStartTime later uses only the hour, minute and second of this value.
					schedule.EveryWeekTime = new DateTime(dateTimePickerAt.GetCurrentValue().Ticks);
					break;

				case TaskRepeat.cyclic:
					schedule.TaskRepeat = TaskRepeat.cyclic;

					// SelectedValue is the dictionary key, for example 120 for two hours.
					schedule.CyclicMin = (int?)comboBoxEvery.SelectedValue;

					break;
			}
			return schedule;
		}
		private void UpdateNextPlannedRun()
		{
			TaskRepeat scheduleTaskRepeat = schedule.TaskRepeat;

			// Modes without a case keep DateTime.MinValue as the next run.
			DateTime? _dateTime = new DateTime();
			DateTime? _lastRun = _backupSet.LastRun;
			DateTime _now = DateTime.Now;

			switch (scheduleTaskRepeat)
			{
				case TaskRepeat.none:
					_dateTime = null;
					break;
				case TaskRepeat.once:
					// A once schedule is due if it has not run since OnceDateTime: with
					// OnceDateTime 10:00, no run yet and now 11:00, the result is 11:00; a last
					// run at or after 10:00 gives null.
					if (_lastRun < _backupSet.Schedule.OnceDateTime || !_lastRun.HasValue)
					if (_now > _backupSet.Schedule.OnceDateTime)
						_dateTime = _now;
					else
						_dateTime = _backupSet.Schedule.OnceDateTime;

					else _dateTime = null;

					break;
				case TaskRepeat.daily:

					// The fourth argument is the day threshold in GetNextStartTime: 1 for daily, 7
					// for weekly, 31 for monthly.
					_dateTime = GetNextStartTime(_backupSet.Schedule, _lastRun, scheduleTaskRepeat, 1, _now);
					break;
				case TaskRepeat.everyWeek:
					_dateTime = GetNextStartTime(_backupSet.Schedule, _lastRun, scheduleTaskRepeat, 7, _now);
					break;
				case TaskRepeat.everyMonth:
					_dateTime = GetNextStartTime(_backupSet.Schedule, _lastRun, scheduleTaskRepeat, 31, _now);
					break;
				case TaskRepeat.cyclic:

					// Cyclic runs count from the moment of saving, not from the last run: now
					// 09:10 with 30 minutes gives 09:40.
					_dateTime = _now.AddMinutes(_backupSet.Schedule.CyclicMin.Value);

					break;
				default:
					break;
			}
			_backupSet.NextPlannedRun = _dateTime;
		}
		/// <summary>
		/// A null last run becomes DateTime.MinValue, which makes the outer test true. When the
		/// test is false, or the mode has no case, DateTime.MinValue is returned.
		/// </summary>
		private DateTime? GetNextStartTime(Schedule schedule, DateTime? lastRun, TaskRepeat taskRepeat, int maxDaysDistance, DateTime now)
		{
			DateTime nextStartTime = new DateTime();

			if (lastRun == null)
				lastRun = new DateTime();

			// This is skipped only when the last run lies in the future relative to now.
			if ((now - lastRun.Value).Days >= maxDaysDistance || lastRun < now)
			{
				switch (taskRepeat)
				{
					case TaskRepeat.daily:
						nextStartTime = schedule.DailyTime[0];

						// Each stored time is taken on today's date, whatever day it was picked on.
						// Times are sorted by hour only, so two times in the same hour keep their
						// stored order.
						var times = schedule.DailyTime.Select(x => now.Date + x.TimeOfDay).OrderBy(x => x.Hour).ToArray();
						// The earliest time today; if it is still ahead, it is the result.
						var nextTime = times[0];

						if (nextTime > now)
						{
							nextStartTime = nextTime;
							// time is today
							return new DateTime?(nextStartTime);
						}
						else
						{
							// Otherwise the first later time today is used: times 08:00 and 20:00
							// at 12:00 give 20:00 today. If no time is left, the earliest moves to
							// tomorrow.
							foreach (DateTime item in times)
							{
								if (item > now)
								{
									nextStartTime = item;
									return new DateTime?(nextStartTime);
								}
							}
							nextStartTime = nextTime.AddDays(1);
							// time is tomorrow
							return new DateTime?(nextStartTime);
						}



					case TaskRepeat.everyWeek:
						nextStartTime = schedule.EveryWeekTime;

						var monday = DateTime.Today;

						var weekTimes = new List<DateTime>();

						foreach (var item in schedule.EveryWeekDays)
						{
							// Days ahead to the wanted weekday, 0–6: today Wednesday (3) and
							// wanted Monday (1) give (1 - 3 + 7) % 7 = 5.
							var dayDistance = ((int)item - (int)monday.DayOfWeek + 7) % 7;

							if (dayDistance == 0)
							{
								// Today's weekday counts only if its time is still ahead;
								// otherwise the same weekday next week is used.
								if (nextStartTime.TimeOfDay < now.TimeOfDay)
								{
									dayDistance += 7;
								}
							}

							var nextDay = monday.AddDays(dayDistance);

							weekTimes.Add(new DateTime(nextDay.Year, nextDay.Month, nextDay.Day, nextStartTime.Hour, nextStartTime.Minute, nextStartTime.Second));
						}

						// The earliest candidate not before now wins; if none qualifies, the
						// result stays DateTime.MaxValue.
						DateTime nextWeekTime = DateTime.MaxValue;
						foreach (var item in weekTimes)
						{
							if (item >= now)
							{
								if (item < nextWeekTime)
								{
									nextWeekTime = item;
								}
							}
						}

						nextStartTime = nextWeekTime;


						break;
					case TaskRepeat.everyMonth:
						nextStartTime = schedule.EveryMonthTime;
						// EveryMonthWeek 0–3 becomes day 1, 8, 15 or 22. Any other value is left
						// as EveryMonthWeek + 1 and used as the day number.
						var days = schedule.EveryMonthWeek + 1;

						if (days == (int)WeekOfMonth.First + 1)
							days = 1;
						else if (days == (int)WeekOfMonth.Second + 1)
							days = 8;
						else if (days == (int)WeekOfMonth.Third + 1)
							days = 15;
						else if (days == (int)WeekOfMonth.Fourth + 1)
							days = 22;

						var day = new DateTime(now.Year, now.Month, days, nextStartTime.Hour, nextStartTime.Minute, nextStartTime.Second, nextStartTime.Millisecond);

						// Steps forward at most six days to the wanted weekday, so the second
						// Tuesday is the first Tuesday on or after the 8th.
						while (day.DayOfWeek != schedule.EveryMonthDay)
							day = day.AddDays(1);

						nextStartTime = new DateTime(day.Year, day.Month, day.Day, nextStartTime.Hour, nextStartTime.Minute, nextStartTime.Second);

						// If that date and time has passed, the same rule is applied to the next
						// month.
						if (now > day)
						{
							day = new DateTime(day.Year, day.Month, days, day.Hour, day.Minute, day.Second, day.Millisecond).AddMonths(1);
							while (day.DayOfWeek != schedule.EveryMonthDay)
								day = day.AddDays(1);

							nextStartTime = new DateTime(day.Year, day.Month, day.Day, nextStartTime.Hour, nextStartTime.Minute, nextStartTime.Second);
						}
						break;

					default:
						break;
				}
			}

			return new DateTime?(nextStartTime);
		}

		public bool ScheduleValidation()
		{
			// Every state passes, so this page never blocks the wizard.
			return true;
		}
		private void SetSchedule(Common.Entities.Schedule schedule)
		{
			// settingSchedule stays true while the controls are being set from the schedule.
			settingSchedule = true;

			if (schedule == null)
			{
				schedule = new Common.Entities.Schedule();
			}
			this.schedule = schedule;

			switch (schedule.TaskRepeat)
			{
				case TaskRepeat.none:
					radioButtonOnDemand.IsChecked = true;
					break;
				case TaskRepeat.once:
					radioButtonDefined.IsChecked = true;
					isDefined = true;
					break;
				case TaskRepeat.daily:
					// One daily time fits the single picker; any other count shows as Defined and
					// can be edited only in the template dialog.
					if (schedule.DailyTime.Length == 1)
					{
						radioButtonEveryDayAt.IsChecked = true;

						if (schedule.DailyTime.Length > 0)
						{
							dateTimePickerEveryDayAt.SetCurrentValue(schedule.DailyTime[0]);
						}
					}
					else
					{
						radioButtonDefined.IsChecked = true;
						isDefined = true;
					}
					break;
				case TaskRepeat.everyWeek:
					if (schedule.EveryWeekDays.Length == 1)
					{
						radioButtonEveryWeek.IsChecked = true;

						// The DayOfWeek value doubles as the combo index.
						comboBoxEveryWeek.SelectedIndex = (int)schedule.EveryWeekDays[0];
						dateTimePickerAt.SetCurrentValue(new DateTime(schedule.EveryWeekTime.Ticks));
					}
					else
					{
						radioButtonDefined.IsChecked = true;
						isDefined = true;
					}
					break;
				case TaskRepeat.everyMonth:
					radioButtonDefined.IsChecked = true;
					isDefined = true;
					break;
				case TaskRepeat.cyclic:
					radioButtonEvery.IsChecked = true;

					// Selects the item whose key equals CyclicMin.
					comboBoxEvery.SelectedValue = schedule.CyclicMin;
					break;
				default:
					break;
			}
			settingSchedule = false;
		}

		private void buttonEdit_Click(object sender, RoutedEventArgs e)
		{
			// The dialog receives the shared schedule. On OK its result replaces the schedule and
			// the page counts as Defined; on cancel the schedule is kept.
			using (SheduleTemplateForm sheduleTemplateForm = new SheduleTemplateForm())
			{
				sheduleTemplateForm.Schedule = schedule;
				if (sheduleTemplateForm.ShowDialog() == DialogResult.OK)
				{
					schedule = sheduleTemplateForm.Schedule;
					isDefined = true;
				}
				else
				{
					if (isDefined == false)
						isDefined = false;
				}
			}
		}
	}
}
