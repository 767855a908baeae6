/*
 * Read-only description of one stored file version: its identity, size, timestamps, attributes,
 * host, metadata, encryption and backup methods, and project.
 */
using System;
using System.IO;
using Pelridor.Common.Cryptography;

namespace Pelridor.Client.Net.Repository
{
    public interface IVersionInfo
    {
        #region members

        /// <summary>
        /// VersionUID and VersionCreationDate describe the version, separately from the file's own
        /// CreationDate and ModificationDate.
        /// </summary>
        Guid VersionUID { get; }

        DateTime VersionCreationDate { get; }

        Boolean InTrash { get; }

        Int64 Size { get; }

        DateTime CreationDate { get; }

        DateTime ModificationDate { get; }

        FileAttributes FileAttributes { get; }

        Host Host { get; }

        String Metadata { get; }

        Boolean IsPartial { get; }

        EncryptionMethod EncryptionMethod { get; }

        BackupMethod BackupMethod { get; }

        String ProjectName { get; }

        #endregion
    }
}
