using System;

namespace Pelridor.Client.Net.Repository
{
	/// <summary>
	/// Represents information about single scheduler task.
	/// <criticalsection>Instances of this class are only used in 'criticalsection' code.</criticalsection>
	/// </summary>
	[Serializable]
	public class ScheduledTask
	{
		private ScheduledTask()
		{
		}

		public ScheduledTask(string projectName, DateTime? runDates)
		{
			this.projectName = projectName;
			this.runDates = runDates;
		}

		private string projectName;
		/// <summary>
		/// Gets the name of the project that will be backed up.
		/// </summary>
		public string ProjectName
		{
			get { return projectName; }
		}

		private DateTime? runDates;
		/// <summary>
		/// Gets the date and time (related to the backup server time) the project will be backed up or if not specified it will not.
		/// </summary>
		public DateTime? RunDates
		{
			get { return runDates; }
		}

		/// <summary>
		/// Returns string which represents this object
		/// </summary>
		/// <returns>String representation of this object</returns>
		public override string ToString()
		{
			string runDatesText = string.Empty;

			if (runDates != null)
				runDatesText = runDates.Value.ToUniversalTime().ToString(Constants.ScheduledTaskTimeFormat);

			return string.Format(Constants.ScheduledTaskFormat, projectName, runDatesText);
		}
	}
}
