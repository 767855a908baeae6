/*
 * What the server knows of a file before an upload: its latest version in the project (domain)
 * and the latest version with the same name anywhere in the account (global). A size of -1 means
 * there is no such version.
 */
using System;

namespace Pelridor.Client.Net.Repository
{
    internal class FileComparisonInfo
    {
        public FileComparisonInfo(long domainSize, DateTime domainModificationDate, string domainChecksum, int domainBlocksCount, BackupMethod? domainBackupMethod,
            long globalSize, DateTime globalModificationDate, string globalChecksum)
        {
            DomainSize = domainSize;
            DomainModificationDate = domainModificationDate;
            DomainChecksum = domainChecksum;
            DomainBlocksCount = domainBlocksCount;
            DomainBackupMethod = domainBackupMethod;
            GlobalSize = globalSize;
            GlobalModificationDate = globalModificationDate;
            GlobalChecksum = globalChecksum;
        }

        public long DomainSize { get; private set; }
        public DateTime DomainModificationDate { get; private set; }
        public string DomainChecksum { get; private set; }
        public int DomainBlocksCount { get; private set; }
        public BackupMethod? DomainBackupMethod { get; private set; }
        public long GlobalSize { get; private set; }
        public DateTime GlobalModificationDate { get; private set; }
        public string GlobalChecksum { get; private set; }
    }
}
