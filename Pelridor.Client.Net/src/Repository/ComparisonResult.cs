/*
 * The outcome of comparing a local file with its versions on the server.
 */
using System;

namespace Pelridor.Client.Net.Repository
{
    public class ComparisonResult : IComparisonResult
    {
        public ComparisonResult(bool isDifferent, int partsCount, BackupMethod? backupMethod, bool canBeDuplicated, Guid sourceVersionUID)
        {
            IsDifferent = isDifferent;
            PartsCount = partsCount;
            BackupMethod = backupMethod;
            CanBeDuplicated = canBeDuplicated;
            SourceVersionUID = sourceVersionUID;
        }

        public bool IsDifferent { get; private set; }
        public int PartsCount { get; private set; }
        public BackupMethod? BackupMethod { get; private set; }
        public bool CanBeDuplicated { get; private set; }

        /// <summary>
        /// An identical version was found elsewhere in the account and can be copied.
        /// </summary>
        public bool CanBeCopied { get { return SourceVersionUID != Guid.Empty; } }

        public Guid SourceVersionUID { get; private set; }
    }
}
