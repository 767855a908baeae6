/*
 * Pairs a data block UID with a version UID. The constructors and properties are internal, so only
 * this assembly can create or read it.
 */
namespace Pelridor.Client.Net.Repository
{
    using System;

    using Pelridor.Client.Net.HTTP.Client;
    using Pelridor.Common;
    using Pelridor.Common.Functionality.Repository.General;

    public class SignatureInfo
    {
        internal SignatureInfo()
        {
        }

        /// <summary>
        /// Copies both UIDs from the entry, and no link to the entry is kept.
        /// </summary>
        internal SignatureInfo(SignatureInfoEntry entry)
        {
            this.DataBlockUID = entry.DataBlockUID;
            this.VersionUID = entry.VersionUID;
        }

        internal Guid DataBlockUID
        {
            get;
            set;
        }

        internal Guid VersionUID
        {
            get;
            set;
        }
    }
}
