/*
 * Mutable holder for the size, checksum, data block UID and upload version info of a regular
 * version update. None of the values are checked.
 */
namespace Pelridor.Client.Net.Repository
{
    using System;
    
    using Pelridor.Client.Net.HTTP.Client;
    using Pelridor.Common;
    using Pelridor.Common.Data;
    using Pelridor.Common.Diagnostics;
    using Pelridor.Common.Storage;

    public class RegularVersionUpdateInfo
    {
        public RegularVersionUpdateInfo()
        {
        }

        public long Size
        {
            get;
            set;
        }

        public string Checksum
        {
            get;
            set;
        }

        public Guid DataBlockUID
        {
            get;
            set;
        }

        public UploadVersionInfo UploadVersionInfo
        {
            get;
            set;
        }
    }
}
