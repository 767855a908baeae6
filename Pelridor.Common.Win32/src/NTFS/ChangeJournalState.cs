using System;
using System.Collections.Generic;

namespace Pelridor.Common.Win32.NTFS
{
    /// <summary>
    /// Where a search for changes starts: the paths already searched and the time of the search.
    /// </summary>
    [Serializable]
    public class ChangeJournalState
    {
        /// <summary>
        /// The paths whose changes are known up to Timestamp; a path not listed is searched whole.
        /// </summary>
        public List<string> PathsToSearch { get; set; }

        /// <summary>
        /// UTC ticks of the moment the state was taken.
        /// </summary>
        public long Timestamp { get; set; }

        public ChangeJournalState()
        {
            PathsToSearch = new List<string>();
            Timestamp = DateTime.UtcNow.Ticks;
        }
    }
}
