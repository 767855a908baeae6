/*
 * Orders backup sets by next planned run, placing sets with no planned run first.
 */
using System.Collections.Generic;
using Pelridor.Client.Common.Entities;

namespace Pelridor.Client.ClientApplication
{
	class NextPlannedRunComparer : IComparer<BackupSet>
	{
		public int Compare(BackupSet x, BackupSet y)
		{
			if (x.NextPlannedRun != null && y.NextPlannedRun == null)
				return 1;
			if (x.NextPlannedRun == null && y.NextPlannedRun != null)
				return -1;

			// With both dates null, both lifted comparisons are false, so the result is 0.
			if (x.NextPlannedRun > y.NextPlannedRun)
				return 1;
			if (x.NextPlannedRun < y.NextPlannedRun)
				return -1;

			return 0;
		}
	}
}
