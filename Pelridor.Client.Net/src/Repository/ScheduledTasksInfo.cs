using System;

namespace Pelridor.Client.Net.Repository
{
	/// <summary>
	/// Represents information about the list of planned automatic backups (for all projects) on the backup server.
	/// <criticalsection>Instances of this class are only used in 'criticalsection' code.</criticalsection>
	/// </summary>
	[Serializable]
	public class ScheduledTasksInfo
	{
		private ScheduledTasksInfo()
		{
		}

		public ScheduledTasksInfo(DateTime? lastUpdateTime)
		{
			this.lastUpdateTime = lastUpdateTime;
		}

		private DateTime? lastUpdateTime;
		/// <summary>
		/// Gets the time the last client's request (with listeed projects to backup automatically) has been sent to the backup server.
		/// </summary>
		public DateTime? LastUpdateTime
		{
			get { return lastUpdateTime; }
		}
	}
}
