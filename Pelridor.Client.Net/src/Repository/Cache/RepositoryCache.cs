/*
 * The local SQLite copy of what the server knows of one physical host (and, once the scope is
 * extended, of the briefcase's virtual host): account properties, file versions and the parts
 * of partial versions, plus the files library of signature files. RemoteRepository answers
 * from it instead of asking the server when a host is included. Versions are loaded in full the
 * first time and then follow the server's change list; the server's timestamps say when a table
 * is out of date.
 */
using System;
using System.Collections.Generic;
using System.IO;
using NLog;
using Pelridor.Client.FileSystem;
using Pelridor.Client.Net.Repository.Cache.Database;
using Pelridor.Common.Cryptography;
using Pelridor.Common.DataDescription;
using Pelridor.Common.FileSystem;
using Pelridor.Common.SQLite;
using Pelridor.Common.Win32.Rdiff;
using Pelridor.Properties;
using PelridorGeneral = Pelridor.Client.Net.Repository.General;

namespace Pelridor.Client.Net.Repository.Cache
{
    public class RepositoryCache
    {
        private static readonly Logger nlogger = LogManager.GetCurrentClassLogger();

        private readonly object sync = new object();
        private readonly string databaseFilePath;
        private readonly PhysicalHost physicalHost;
        private readonly bool autoUpdate;
        private VirtualHost virtualHost;
        private string temporaryDirectory;
        private bool isCorrupted;

        private SQLiteDatabase database;
        private SettingsDAO settingsDAO;
        private AccountPropertiesDAO accountPropertiesDAO;
        private VersionDAO versionDAO;
        private VersionShortDAO versionShortDAO;
        private ProjectNameDAO projectNameDAO;
        private FilePartDAO filePartDAO;
        private RepositoryCacheFilesLibrary filesLibrary;

        private DateTime remoteHostsTimestampUTC;
        private DateTime remotePropertiesTimestampUTC;
        private DateTime remoteVersionsTimestampUTC;

        internal RepositoryCache(string workingDirectory, PhysicalHost physicalHost, bool autoUpdate, DateTime hostsTimestampUTC,
            DateTime propertiesTimestampUTC, DateTime versionsTimestampUTC, Session session)
        {
            this.physicalHost = physicalHost;
            this.autoUpdate = autoUpdate;
            this.temporaryDirectory = workingDirectory;
            this.databaseFilePath = Path.Combine(workingDirectory,
                string.Format(Constants.RepositoryCacheDatabaseFilePathFormat, session.UserName, physicalHost.HostName));
            UpdateRemoteTimestamps(hostsTimestampUTC, propertiesTimestampUTC, versionsTimestampUTC);
            open();
        }

        #region Private methods

        private void open()
        {
            bool exists = File.Exists(databaseFilePath);
            database = new SQLiteDatabase(databaseFilePath, Constants.RepositoryCacheDBConnectionParams, true);
            settingsDAO = new SettingsDAO(database);

            if (!exists || database.IsEmpty())
            {
                database.ExecuteNonQuery(string.Format(GlobalScripts.InitializeRepositoryCacheDatabaseQueryFormat, Constants.CacheDatabaseVersion));
            }
            else
            {
                Version version = settingsDAO.Select().CacheDatabaseVersion;
                if (version < Constants.CacheDatabaseVersion)
                    RepositoryCacheUpdater.Update(database, version);
            }

            accountPropertiesDAO = new AccountPropertiesDAO(database);
            versionDAO = new VersionDAO(database);
            versionShortDAO = new VersionShortDAO(database);
            projectNameDAO = new ProjectNameDAO(database);
            filePartDAO = new FilePartDAO(database);
            filesLibrary = new RepositoryCacheFilesLibrary(this, new FilesLibraryItemDAO(database));
        }

        private static bool isVirtual(Host host)
        {
            return host is VirtualHost;
        }

        /// <summary>
        /// Loads the account properties when the table has none yet, or, with automatic updates, when
        /// the server's properties are newer.
        /// </summary>
        private AccountProperties getAccountProperties(Session session)
        {
            AccountPropertiesEntity entity = accountPropertiesDAO.Select();
            if (entity == null || (autoUpdate && GetLocalPropertiesTimestampUTC() < remotePropertiesTimestampUTC))
            {
                UpdateAccountProperties(session);
                entity = accountPropertiesDAO.Select();
            }
            return entity.GetAsAccountProperties();
        }

        /// <summary>
        /// Loads the host's versions when they were never loaded, or, with automatic updates, when
        /// the server's versions are newer.
        /// </summary>
        private void ensureVersions(Host host, Session session)
        {
            DateTime? local = GetLocalVersionsTimestampUTC(host);
            if (!local.HasValue || (autoUpdate && local.Value < remoteVersionsTimestampUTC))
                UpdateVersions(host, session);
        }

        private VersionEntity selectLatestVersion(Host host, string path, string projectName)
        {
            VersionEntity entity = projectName == null
                ? versionDAO.SelectLatestVersion(isVirtual(host), path)
                : versionDAO.SelectLatestVersion(isVirtual(host), path, projectName);
            return entity != null && entity.InTrash == 0 ? entity : null;
        }

        private void deleteVersions(VersionEntity[] entities)
        {
            foreach (VersionEntity entity in entities)
            {
                versionDAO.Delete(entity.Id);
                filePartDAO.Delete(entity.GetVersionUID());
            }
        }

        private void setLocalVersionsTimestampUTC(Host host, DateTime timestamp)
        {
            if (isVirtual(host))
                settingsDAO.UpdateLocalVirtualHostVersionsTimestampUTC(timestamp);
            else
                settingsDAO.UpdateLocalPhysicalHostVersionsTimestampUTC(timestamp);
        }

        #endregion

        #region Scope, state and timestamps

        public bool IsCorrupted
        {
            get { return isCorrupted; }
        }

        public DateTime RemotePropertiesTimestampUTC
        {
            get { return remotePropertiesTimestampUTC; }
        }

        public DateTime RemoteVersionsTimestampUTC
        {
            get { return remoteVersionsTimestampUTC; }
        }

        public bool IsHostIncluded(Host host)
        {
            if (host is PhysicalHost)
                return string.Equals(host.HostName, physicalHost.HostName, StringComparison.OrdinalIgnoreCase);
            return host is VirtualHost && virtualHost != null && string.Equals(host.HostName, virtualHost.HostName, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Takes the virtual host (the briefcase) into the cache besides the physical host.
        /// </summary>
        public void ExtendScope(VirtualHost host)
        {
            lock (sync)
            {
                if (virtualHost != null && virtualHost.HostName != host.HostName)
                    settingsDAO.UpdateLocalVirtualHostVersionsTimestampUTC(DateTime.MinValue);
                virtualHost = host;
            }
        }

        internal void UpdateRemoteTimestamps(DateTime hostsTimestampUTC, DateTime propertiesTimestampUTC, DateTime versionsTimestampUTC)
        {
            remoteHostsTimestampUTC = hostsTimestampUTC;
            remotePropertiesTimestampUTC = propertiesTimestampUTC;
            remoteVersionsTimestampUTC = versionsTimestampUTC;
        }

        public DateTime? GetLocalPropertiesTimestampUTC()
        {
            lock (sync)
                return settingsDAO.Select().LocalPropertiesTimestampUTC;
        }

        public DateTime? GetLocalVersionsTimestampUTC(Host host)
        {
            lock (sync)
            {
                SettingsEntity settings = settingsDAO.Select();
                return isVirtual(host) ? settings.LocalVirtualHostVersionsTimestampUTC : settings.LocalPhysicalHostVersionsTimestampUTC;
            }
        }

        public void SetTemporaryDirectory(string directory)
        {
            temporaryDirectory = directory;
        }

        public DirectoryPath GetTemporaryDirectory()
        {
            return new DirectoryPath(temporaryDirectory);
        }

        public void Close()
        {
            lock (sync)
                database.Close();
        }

        /// <summary>
        /// Throws the database away and starts an empty one; everything is loaded again on demand.
        /// </summary>
        public void Recreate()
        {
            lock (sync)
            {
                Close();
                File.Delete(databaseFilePath);
                open();
                isCorrupted = false;
            }
        }

        #endregion

        #region Refresh from the server

        public void UpdateAccountProperties(Session session)
        {
            lock (sync)
            {
                try
                {
                    AccountProperties accountProperties = RemoteRepository.GetAccountProperties(session);
                    accountPropertiesDAO.Update(new AccountPropertiesEntity(accountProperties));
                    settingsDAO.UpdateLocalPropertiesTimestampUTC(remotePropertiesTimestampUTC);
                }
                catch (PelridorSQLiteException)
                {
                    isCorrupted = true;
                    throw;
                }
            }
        }

        /// <summary>
        /// First time: loads every version of the host range by range. Later: applies the
        /// server's changes since the last load.
        /// </summary>
        public void UpdateVersions(Host host, Session session)
        {
            lock (sync)
            {
                try
                {
                    bool isVirtualHost = isVirtual(host);
                    DateTime? local = GetLocalVersionsTimestampUTC(host);
                    DateTime timestamp = remoteVersionsTimestampUTC;

                    if (!local.HasValue || local.Value == DateTime.MinValue)
                    {
                        deleteVersions(versionDAO.Select(isVirtualHost));
                        foreach (VersionsRange range in RemoteRepository.GetVersionsRanges(host, null, DateTime.MaxValue, session))
                        {
                            List<VersionEntity> entities = new List<VersionEntity>();
                            foreach (VersionInfoExt version in RemoteRepository.GetAllLatestVersionsList(host, range, session))
                                entities.Add(new VersionEntity(version, isVirtualHost));
                            versionDAO.Insert(entities.ToArray());
                        }
                    }
                    else
                    {
                        foreach (VersionChange change in RemoteRepository.GetVersionsListChanges(host, local.Value, session))
                        {
                            VersionEntity known = versionDAO.Select(change.VersionUID);
                            if (known != null)
                                deleteVersions(new VersionEntity[] { known });
                            if (change.VersionStatus == VersionStatus.Verified)
                                versionDAO.Insert(new VersionEntity(change.Version, isVirtualHost));
                        }
                    }

                    setLocalVersionsTimestampUTC(host, timestamp);
                }
                catch (PelridorSQLiteException)
                {
                    isCorrupted = true;
                    throw;
                }
            }
        }

        #endregion

        #region Answers in place of the server

        internal long GetCapacity(Session session)
        {
            lock (sync)
                return getAccountProperties(session).Capacity;
        }

        internal long GetUsedSpace(Session session)
        {
            lock (sync)
                return getAccountProperties(session).UsedSpace;
        }

        internal ProductKeyInfo GetProductKeyInfo(Session session)
        {
            lock (sync)
                return new ProductKeyInfo(getAccountProperties(session).IsProductKeyExpiring);
        }

        internal LicenseType GetLicenseType(Session session)
        {
            lock (sync)
                return getAccountProperties(session).LicenseType;
        }

        internal string[] GetProjectsList(Host host, Session session)
        {
            lock (sync)
            {
                ensureVersions(host, session);
                List<string> projects = new List<string>();
                foreach (ProjectNameEntity entity in projectNameDAO.SelectDistinct(isVirtual(host)))
                    projects.Add(entity.Value);
                return projects.ToArray();
            }
        }

        internal IFileInfo[] GetLatestVersionsList(Host host, Session session)
        {
            return GetLatestVersionsList(host, null, session);
        }

        /// <summary>
        /// The latest version of every file of the host, of one project or of all.
        /// </summary>
        internal IFileInfo[] GetLatestVersionsList(Host host, string projectName, Session session)
        {
            lock (sync)
            {
                ensureVersions(host, session);
                VersionEntity[] entities = projectName == null
                    ? versionDAO.Select(isVirtual(host))
                    : versionDAO.SelectByProjectName(isVirtual(host), projectName);

                List<VersionInfoExt> versions = new List<VersionInfoExt>();
                foreach (VersionEntity entity in entities)
                    versions.Add(entity.GetAsVersionInfoExt(host));

                List<string> paths = new List<string>();
                List<IVersionInfo> latest = new List<IVersionInfo>();
                foreach (VersionInfoExt version in RepositoryHelper.RemoveOldVersions(versions.ToArray()))
                {
                    paths.Add(version.Path);
                    latest.Add(version.GetAsVersionInfo());
                }
                return FileInfo.Create(paths, latest);
            }
        }

        internal FileComparisonInfo GetFileComparisonInfo(Host host, string path, string projectName, EncryptionKey encryptionKey, Session session)
        {
            lock (sync)
            {
                ensureVersions(host, session);
                int encryptionMethod = (int)RemoteRepository.getEncryptionMethod(encryptionKey);
                VersionEntity domain = selectLatestVersion(host, path, projectName);
                VersionEntity global = selectLatestVersion(host, path, null);
                if (domain != null && domain.EncryptionMethod != encryptionMethod)
                    domain = null;
                if (global != null && global.EncryptionMethod != encryptionMethod)
                    global = null;

                return new FileComparisonInfo(
                    domain == null ? -1 : domain.Size,
                    domain == null ? DateTime.MinValue : new DateTime(domain.ModificationDateUTC, DateTimeKind.Utc).ToLocalTime(),
                    domain == null ? null : domain.Checksum,
                    domain == null ? 0 : domain.BlocksCount,
                    domain == null ? (BackupMethod?)null : domain.GetBackupMethod(),
                    global == null ? -1 : global.Size,
                    global == null ? DateTime.MinValue : new DateTime(global.ModificationDateUTC, DateTimeKind.Utc).ToLocalTime(),
                    global == null ? null : global.Checksum);
            }
        }

        /// <summary>
        /// Whole (not partial) versions of the given size and encryption whose files have the given extension.
        /// </summary>
        internal VersionInfoShort[] FindSimilarVersions(long size, EncryptionKey encryptionKey, string extension)
        {
            lock (sync)
            {
                List<VersionInfoShort> versions = new List<VersionInfoShort>();
                foreach (VersionShortEntity entity in versionShortDAO.SelectSimilarVersion(size, RemoteRepository.getEncryptionMethod(encryptionKey)))
                {
                    if (string.Equals(Path.GetExtension(entity.Path), extension, StringComparison.OrdinalIgnoreCase))
                        versions.Add(entity.GetAsVersionInfoShort());
                }
                return versions.ToArray();
            }
        }

        /// <summary>
        /// The data descriptions of the parts of the file's latest partial version.
        /// </summary>
        internal DataDescriptionCollection GetDataDescriptionCollection(UploadPartialVersionInfo uploadVersionInfo, Host host, string projectName, Session session)
        {
            lock (sync)
            {
                ensureVersions(host, session);
                DataDescriptionCollection collection = new DataDescriptionCollection();
                VersionEntity latest = selectLatestVersion(host, uploadVersionInfo.Path, projectName);
                if (latest != null)
                {
                    foreach (FilePartEntity part in filePartDAO.SelectByVersionUID(latest.GetVersionUID()))
                    {
                        FilePartOutput output = part.GetAsFilePartOutput();
                        collection.Items[output.DataBlockUID] = new PartialDataDescription()
                        {
                            Header = output.Header,
                            PartSize = output.DataSize,
                            PartChecksum = output.DataChecksum
                        };
                    }
                }
                return collection;
            }
        }

        /// <summary>
        /// The signature the next rdiff version of the file is made against: the one uploaded with
        /// its latest version, or, when that was a differential version, the one it was made against.
        /// </summary>
        internal SignatureInfo GetSignatureInfo(UploadPartialRdiffVersionInfo uploadVersionInfo, Host host, string projectName, Session session)
        {
            lock (sync)
            {
                ensureVersions(host, session);
                VersionEntity latest = selectLatestVersion(host, uploadVersionInfo.Path, projectName);
                if (latest == null || (latest.GetBackupMethod() != BackupMethod.PartialDifferential && latest.GetBackupMethod() != BackupMethod.PartialIncremental))
                    return null;

                FilePartEntity[] parts = filePartDAO.SelectByVersionUID(latest.GetVersionUID());
                if (parts.Length == 0)
                {
                    return Upload.Partial.FunctionGetSignatureInfo.Execute(uploadVersionInfo.VersionUID, session,
                        RemoteRepository.ResponseTimeout, RemoteRepository.MaxSendAttempts);
                }

                FilePartEntity part = parts[parts.Length - 1];
                return new SignatureInfo()
                {
                    DataBlockUID = part.GetDataBlockUID(),
                    VersionUID = part.Number == 0 ? latest.GetVersionUID() : new Guid(part.Header)
                };
            }
        }

        #endregion

        #region Records of this client's uploads

        internal void InsertVersion(UploadVersionInfo uploadVersionInfo, UploadTaskInfo uploadTaskInfo, long size, string checksum, int blocksCount, Session session)
        {
            lock (sync)
                versionDAO.Insert(new VersionEntity(new VersionChange(uploadVersionInfo, uploadTaskInfo, size, checksum, blocksCount).Version, isVirtual(uploadTaskInfo.Host)));
        }

        /// <summary>
        /// Records an rdiff version; the signature file uploaded with it is kept, the one it replaces is deleted.
        /// </summary>
        internal void InsertVersion(UploadVersionInfo uploadVersionInfo, UploadTaskInfo uploadTaskInfo, long size, string checksum,
            SignatureInfo signatureInfo, DataBlockInfo newDataBlockInfo, Session session)
        {
            lock (sync)
            {
                InsertVersion(uploadVersionInfo, uploadTaskInfo, size, checksum, 1, session);
                if (signatureInfo == null || uploadVersionInfo.BackupMethod != BackupMethod.PartialDifferential)
                {
                    filesLibrary.MarkAsPersistent(newDataBlockInfo.DataBlockUID);
                    if (signatureInfo != null)
                        filesLibrary.DeleteFile(signatureInfo.DataBlockUID);
                }
            }
        }

        internal void InsertVersions(VersionChange[] versionChanges, UploadTaskInfo uploadTaskInfo, Session session)
        {
            lock (sync)
            {
                List<VersionEntity> entities = new List<VersionEntity>();
                foreach (VersionChange change in versionChanges)
                    entities.Add(new VersionEntity(change.Version, isVirtual(uploadTaskInfo.Host)));
                versionDAO.Insert(entities.ToArray());
            }
        }

        internal void InsertPartialDataBlocks(FilePartOutput[] filePartsOutput, UploadVersionInfo uploadVersionInfo)
        {
            lock (sync)
            {
                List<FilePartEntity> entities = new List<FilePartEntity>();
                for (int i = 0; i < filePartsOutput.Length; i++)
                    entities.Add(new FilePartEntity(filePartsOutput[i], uploadVersionInfo.VersionUID, i));
                filePartDAO.Insert(entities.ToArray());
            }
        }

        /// <summary>
        /// Part 0 is the new data block; a differential version also keeps, as part 1, the signature
        /// it was made against (its version UID in the header column).
        /// </summary>
        internal void InsertPartialDataBlocks(SignatureInfo signatureInfo, DataBlockInfo newDataBlockInfo, UploadPartialRdiffVersionInfo uploadVersionInfo)
        {
            lock (sync)
            {
                filePartDAO.Insert(new FilePartEntity(newDataBlockInfo.DataBlockUID, uploadVersionInfo.VersionUID, 0));
                if (signatureInfo != null && uploadVersionInfo.BackupMethod == BackupMethod.PartialDifferential)
                    filePartDAO.Insert(new FilePartEntity(signatureInfo.DataBlockUID.ToString(), uploadVersionInfo.VersionUID.ToString(), 1,
                        signatureInfo.VersionUID.ToString(), -1, null));
            }
        }

        internal void DeleteVersion(Guid versionUID)
        {
            lock (sync)
            {
                versionDAO.Delete(versionUID);
                filePartDAO.Delete(versionUID);
            }
        }

        internal void DeleteVersion(string path, string projectName)
        {
            lock (sync)
                versionDAO.Delete(path, projectName);
        }

        internal void DeleteVersion(string path)
        {
            lock (sync)
                versionDAO.Delete(path);
        }

        #endregion

        #region Signature files

        public FilePath CreateSignatureFilePath(DataBlockInfo dataBlockInfo)
        {
            lock (sync)
                return filesLibrary.Add(dataBlockInfo.DataBlockUID);
        }

        /// <summary>
        /// The signature file kept for the signature, or null when it is not kept here.
        /// </summary>
        public SignatureFile OpenSignatureFile(SignatureInfo signatureInfo)
        {
            lock (sync)
            {
                FilePath filePath = filesLibrary.GetFilePath(signatureInfo.DataBlockUID);
                if (filePath == null || !File.Exists(filePath.Value))
                    return null;
                return SignatureFile.Define(filePath.Value);
            }
        }

        #endregion
    }
}
