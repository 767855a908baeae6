using Pelridor.Client.Common.Entities;

namespace Pelridor.Client.ClientApplication
{
	using System;

	/// <summary>
	/// Sorts by the later of LastRun and LastManualRun; a set with neither counts as never run and
	/// comes first when ascending, last when descending.
	/// </summary>
	class LastRunComparer : IOrderedComparer<BackupSet>
	{
		/// <summary>
		/// Defaults to false, so the parameterless constructor sorts descending, unlike
		/// NameComparer.
		/// </summary>
		private bool ascending;

		/// <summary>
		/// Initializes a new instance of the <see cref="LastRunComparer" /> class.
		/// </summary>
		public LastRunComparer() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="LastRunComparer" /> class.
		/// </summary>
		public LastRunComparer(bool ascending)
		{
			this.ascending = ascending;
		}

		/// <summary>
		/// Gets or sets the sort order.
		/// </summary>
		/// <value>The sort order.</value>
		public bool Ascending
		{
			get { return ascending; }
			set { ascending = value; }
		}

		/// <summary>
		/// Compares the specified x.
		/// </summary>
		/// <param name="x">The x.</param>
		/// <param name="y">The y.</param>
		/// <returns></returns>
		public int Compare(BackupSet x, BackupSet y)
		{
			DateTime? xDate = null;
			DateTime? yDate = null;

			if (x.LastRun == null && x.LastManualRun != null)
			{
				xDate = x.LastManualRun;
			}
			else if (x.LastRun != null && x.LastManualRun == null)
			{
				xDate = x.LastRun;
			}
			else if (x.LastRun != null && x.LastManualRun != null)
			{
				// Example: LastRun 10:00 and LastManualRun 12:00 give 12:00.
				xDate = x.LastRun > x.LastManualRun ? x.LastRun : x.LastManualRun;
			}

			if (y.LastRun == null && y.LastManualRun != null)
			{
				yDate = y.LastManualRun;
			}
			else if (y.LastRun != null && y.LastManualRun == null)
			{
				yDate = y.LastRun;
			}
			else if (y.LastRun != null && y.LastManualRun != null)
			{
				yDate = y.LastRun > y.LastManualRun ? y.LastRun : y.LastManualRun;
			}

			// The null checks must come first, because lifted comparisons with a null date are
			// false both ways and would return 0.
			if (xDate != null && yDate == null)
			{
				if (ascending)
					return 1;
				else
					return -1;
			}
			else if (xDate == null && yDate != null)
			{
				if (ascending)
					return -1;
				else
					return 1;
			}
			else if (xDate > yDate)
			{
				if (ascending)
					return 1;
				else
					return -1;
			}
			else if (xDate < yDate)
			{
				if (ascending)
					return -1;
				else
					return 1;
			}
			else
				return 0;
		}
	}
}
