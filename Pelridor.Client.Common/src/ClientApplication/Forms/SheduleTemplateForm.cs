namespace Pelridor.Client.ClientApplication.Forms
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Pelridor.Client.Common.Entities;
    using Pelridor.Properties;

    /// <summary>
    /// Edits a project's schedule: how it repeats, at what time, on which week days, in which week
    /// of the month, or every how many minutes.
    /// </summary>
    public class SheduleTemplateForm : SimpleDialog
    {
        private readonly ComboBox repeatCombo = new ComboBox();
        private readonly DateTimePicker timePicker = new DateTimePicker();
        private readonly CheckedListBox daysListBox = new CheckedListBox();
        private readonly NumericUpDown numberUpDown = new NumericUpDown();
        private Schedule schedule = new Schedule();

        public SheduleTemplateForm()
            : base("{0}")
        {
            repeatCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            foreach (TaskRepeat repeat in Enum.GetValues(typeof(TaskRepeat)))
            {
                repeatCombo.Items.Add(repeat);
            }
            timePicker.Format = DateTimePickerFormat.Custom;
            timePicker.CustomFormat = "yyyy-MM-dd HH:mm";
            foreach (DayOfWeek day in Enum.GetValues(typeof(DayOfWeek)))
            {
                daysListBox.Items.Add(day);
            }
            numberUpDown.Maximum = 10000;
            AddRow(repeatCombo);
            AddRow(timePicker);
            AddRow(daysListBox);
            AddRow(numberUpDown);
            AddOkCancel();
        }

        /// <summary>
        /// The number box holds the minutes for cyclic schedules and the week of the month for
        /// monthly ones; the first checked day is the monthly day.
        /// </summary>
        public Schedule Schedule
        {
            get { return schedule; }
            set
            {
                schedule = value ?? new Schedule();
                repeatCombo.SelectedItem = schedule.TaskRepeat;
                DateTime time = DateTime.Now;
                switch (schedule.TaskRepeat)
                {
                    case TaskRepeat.once: time = schedule.OnceDateTime; break;
                    case TaskRepeat.daily: if (schedule.DailyTime != null && schedule.DailyTime.Length > 0) time = schedule.DailyTime[0]; break;
                    case TaskRepeat.everyWeek: time = schedule.EveryWeekTime; break;
                    case TaskRepeat.everyMonth: time = schedule.EveryMonthTime; numberUpDown.Value = schedule.EveryMonthWeek; break;
                    case TaskRepeat.cyclic: numberUpDown.Value = schedule.CyclicMin ?? 0; break;
                }
                if (time >= timePicker.MinDate && time <= timePicker.MaxDate)
                {
                    timePicker.Value = time;
                }
                for (int i = 0; i < daysListBox.Items.Count; i++)
                {
                    DayOfWeek day = (DayOfWeek)daysListBox.Items[i];
                    bool isChecked = schedule.TaskRepeat == TaskRepeat.everyMonth
                        ? day == schedule.EveryMonthDay
                        : schedule.EveryWeekDays != null && Array.IndexOf(schedule.EveryWeekDays, day) >= 0;
                    daysListBox.SetItemChecked(i, isChecked);
                }
            }
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
            {
                List<DayOfWeek> days = new List<DayOfWeek>();
                foreach (object day in daysListBox.CheckedItems)
                {
                    days.Add((DayOfWeek)day);
                }
                DateTime time = timePicker.Value;
                TaskRepeat repeat = repeatCombo.SelectedItem == null ? TaskRepeat.none : (TaskRepeat)repeatCombo.SelectedItem;
                schedule = new Schedule(repeat, time, new[] { time }, time, days.ToArray(), time,
                    (int)numberUpDown.Value, days.Count > 0 ? days[0] : DayOfWeek.Monday);
                if (repeat == TaskRepeat.cyclic)
                {
                    schedule.CyclicMin = (int)numberUpDown.Value;
                }
            }
            base.OnClosing(e);
        }
    }
}
