/*
 * Holds two flags, whether a file version was found and whether it was verified; both are set once
 * at construction and only exposed for reading after that.
 */
using Pelridor.Common.Cryptography;
using Pelridor.Common.Functionality.Repository.General;

namespace Pelridor.Client.Net.Repository.General
{
    internal class FileVersionSearchResult
    {
        private bool isFound;
        private bool isVerified;
        private FileVersionSearchResult()
        { }
        public FileVersionSearchResult(bool isFound, bool isVerified)
        {
            this.isFound = isFound;
            this.isVerified = isVerified;
        }
        public bool IsFound { get { return isFound; } }
        public bool IsVerified { get { return isVerified; } }
    }
}
