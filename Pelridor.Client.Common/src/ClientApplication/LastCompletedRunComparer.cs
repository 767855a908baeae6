using System;
using Pelridor.Client.Common.Entities;

namespace Pelridor.Client.ClientApplication
{
    /// <summary>
    /// Sorts backup sets by last completed run; by default the newest come first and sets never run
    /// go last.
    /// </summary>
    class LastCompletedRunComparer : IOrderedComparer<BackupSet>
    {
        private Boolean ascending;

        public LastCompletedRunComparer()
        {
        }

        public LastCompletedRunComparer(bool ascending)
        {
            this.ascending = ascending;
        }

        public Boolean Ascending
        {
            get { return ascending; }
            set { ascending = value; }
        }

        public int Compare(BackupSet x, BackupSet y)
        {
            // A set that has run sorts ahead of one that has not when descending, and after it
            // when ascending.
            if (x.LastCompletedRun != null && y.LastCompletedRun == null)
            {
                if (ascending == false)
                {
                    return -1;
                }

                return +1;
            }

            if (x.LastCompletedRun == null && y.LastCompletedRun != null)
            {
                if (ascending == false)
                {
                    return +1;
                }

                return -1;
            }

            // Both values are non-null here; two nulls fall through both comparisons and are
            // equal.
            if (x.LastCompletedRun > y.LastCompletedRun)
            {
                if (ascending == false)
                {
                    return -1;
                }

                return +1;
            }

            if (x.LastCompletedRun < y.LastCompletedRun)
            {
                if (ascending == false)
                {
                    return +1;
                }

                return -1;
            }

            return 0;
        }
    }
}
