using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Pelridor.Common.Compression;
using Pelridor.Common.Cryptography;
using Pelridor.Common.Security;
using Pelridor.Common.Utils;
using Pelridor.Common.Functionality.Repository.General;
using Pelridor.Client.FileSystem;
using Pelridor.Client.Net.Repository.Cache;
using PelridorGeneral = Pelridor.Client.Net.Repository.General;
using PelridorUpload = Pelridor.Client.Net.Repository.Upload;
using PelridorRegularUpload = Pelridor.Client.Net.Repository.Upload.Regular;
using PelridorPartialUpload = Pelridor.Client.Net.Repository.Upload.Partial;
using PelridorRegularDownload = Pelridor.Client.Net.Repository.Download.Regular;
using PelridorPartialDownload = Pelridor.Client.Net.Repository.Download.Partial;
using RepositoryUserLog = Pelridor.Client.Net.Repository.UserLog;
using RepositorySharing = Pelridor.Client.Net.Repository.Sharing;
using PelridorGlobalSettings = Pelridor.Common.GlobalSettings;

namespace Pelridor.Client.Net.Repository
{
    /// <summary>
    /// Class responsible for communication with remote server
    /// </summary>
    public sealed class RemoteRepository
    {
        /// <summary>
        /// Holds value of client application version
        /// </summary>
        private readonly static string libraryVersion;

        /// <summary>
        /// Returns current library version
        /// </summary>
        public static string Version
        {
            get
            {
                return RemoteRepository.libraryVersion;
            }
        }

        /// <summary>
        /// holds value of request timeout
        /// </summary>
        private static int defaultResponseTimeout;

        /// <summary>
        /// Sets or returns responce timeout for Remote Repository requests
        /// </summary>
        public static int ResponseTimeout
        {
            set
            {
                if (0 < value)
                {
                    RemoteRepository.defaultResponseTimeout = value;
                }
                else
                {
                    throw Exceptions.GetParameterResponseTimeoutOutOfRange();
                }
            }
            get
            {
                return RemoteRepository.defaultResponseTimeout;
            }
        }

        /// <summary>
        /// Returns default value of Response timeout for Remote Repository requests
        /// </summary>
        public static int DefaultResponseTimeout
        {
            get
            {
                return Constants.ResponseTimeout;
            }
        }

        /// <summary>
        /// Holds value of resend attempts for server request
        /// </summary>
        private static int defaultMaxSendAttempts;

        /// <summary>
        /// Sets or returns maximum Remote Repository request sending attempts
        /// </summary>
        public static int MaxSendAttempts
        {
            set
            {
                RemoteRepository.defaultMaxSendAttempts = value;
            }
            get
            {
                return RemoteRepository.defaultMaxSendAttempts;
            }
        }

        /// <summary>
        /// Returns default value of Maximum resend attempts for Remote Repository request sending
        /// </summary>
        public static int DefaultMaxSendAttempts
        {
            get
            {
                return Constants.MaxSendAttempts;
            }
        }

        /// <summary>
        /// Returns maximum allowed length of project name
        /// </summary>
        public static int MaxProjectNameLength
        {
            get
            {
                return Constants.ProjectNameLength;
            }
        }


        /// <summary>
        /// static constructor
        /// </summary>
        static RemoteRepository()
        {
            //  obtaining library version
            RemoteRepository.libraryVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();

            //  initializing default network operation settings
            RemoteRepository.defaultResponseTimeout = Constants.ResponseTimeout;
            RemoteRepository.defaultMaxSendAttempts = Constants.MaxSendAttempts;
        }

        /// <summary>
        /// Returns encryption method by using encryption key type
        /// </summary>
        /// <param name="encryptionKey">current encryption key</param>
        /// <returns>returns encryption method</returns>
        internal static EncryptionMethod getEncryptionMethod(EncryptionKey encryptionKey)
        {
            EncryptionMethod encryptionMethod;
            if (encryptionKey is CustomEncryptionKey)
            {
                encryptionMethod = EncryptionMethod.CustomPassword;
            }
            else if (encryptionKey is EmptyEncryptionKey)
            {
                encryptionMethod = EncryptionMethod.UnceryptedData;
            }
            else if (encryptionKey is SharedEncryptionKey)
            {
                encryptionMethod = EncryptionMethod.AccountPasswordGeneratedKey;
            }
            else
            {
                encryptionMethod = EncryptionMethod.AccountPassword;
            }

            return encryptionMethod;
        }

        #region *************general functions ********************
        /// <summary>
        /// Returns account properties
        /// </summary>
        /// <param name="session">current user session</param>
        /// <returns>returns account properties</returns>
        internal static AccountProperties GetAccountProperties(Session session)
        {
            return PelridorGeneral.FunctionGetAccountProperties.Execute(
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);
        }

        /// <summary>
        /// Returns all the latest versions of specified host within versions range
        /// </summary>
        /// <param name="host">current host</param>
        /// <param name="versionsRange">current version range</param>
        /// <param name="session">current user session</param>
        /// <returns>returns all the latest versions</returns>
        internal static VersionInfoExt[] GetAllLatestVersionsList(Host host, VersionsRange versionsRange, Session session)
        {
            return PelridorGeneral.FunctionGetAllLatestVersionsList.Execute(
                host,
                versionsRange,
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);
        }

        /// <summary>
        /// Returns versions changes of specified host since the timestamp
        /// </summary>
        /// <param name="host">current host</param>
        /// <param name="versionsTimestampUTC">versions timestamp in UTC format</param>
        /// <param name="session">current user session</param>
        /// <returns>returns versions changes</returns>
        internal static VersionChange[] GetVersionsListChanges(Host host, DateTime versionsTimestampUTC, Session session)
        {
            return PelridorGeneral.FunctionGetVersionsListChanges.Execute(
                host,
                versionsTimestampUTC,
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);
        }

        /// <summary>
        /// Changes account password by using encryption key
        /// </summary>
        /// <param name="currentPassword">current account password</param>
        /// <param name="newPassword">new account password</param>
        /// <param name="session">current user session</param>
        public static void ChangePassword(
            Password currentPassword,
            Password newPassword,
            Session session)
        {
            PelridorGeneral.FunctionChangePassword.Execute(
                currentPassword,
                newPassword,
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);
        }

        /// <summary>
        /// Returns current UTC time of Remote Repository created by server
        /// </summary>
        /// <param name="session">current user session</param>
        /// <returns>returns current UTC time of Remote Repository</returns>
        public static DateTime GetCurrentTime(Session session)
        {
            return PelridorGeneral.FunctionGetCurrentTime.Execute(
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);
        }

        /// <summary>
        /// Prepares session for working with specific host
        /// </summary>
        /// <param name="currentHost">host, where current session will be activated</param>
        /// <param name="session">current user session</param>
        public static void SetSessionProperties(
            PhysicalHost currentHost,
            Session session)
        {
            PelridorGeneral.FunctionSetSessionProperties.Execute(
                currentHost.HostName,
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);
        }
        #endregion

        #region *********************** account and service information ********************

        /// <summary>
        /// Returns account capacity with using cache
        /// </summary>
        /// <param name="repositoryCache">repository cache</param>
        /// <param name="session">current user session</param>
        /// <returns>return account capacity</returns>
        public static Int64 GetCapacity(
            RepositoryCache repositoryCache,
            Session session)
        {
            Int64 capacity;

            if (repositoryCache != null)
            {
                capacity = repositoryCache.GetCapacity(session);
            }
            else
            {
                capacity = PelridorGeneral.FunctionGetCapacity.Execute(
                    session,
                    RemoteRepository.defaultResponseTimeout,
                    RemoteRepository.defaultMaxSendAttempts);
            }

            return capacity;
        }

        /// <summary>
        /// Returns account current used space in bytes with using cache
        /// </summary>
        /// <param name="repositoryCache">repository cache</param>
        /// <param name="session">current user session</param>
        /// <returns>return count of used space in bytes</returns>
        public static Int64 GetUsedSpace(
            RepositoryCache repositoryCache,
            Session session)
        {
            Int64 usedSpace;

            if (repositoryCache != null)
            {
                usedSpace = repositoryCache.GetUsedSpace(session);
            }
            else
            {
                usedSpace = PelridorGeneral.FunctionGetUsedSpace.Execute(
                    session,
                    RemoteRepository.defaultResponseTimeout,
                    RemoteRepository.defaultMaxSendAttempts);
            }

            return usedSpace;
        }

        /// <summary>
        /// Returns server property of repository product key issue and current verification status with using cache
        /// </summary>
        /// <param name="repositoryCache">repository cache</param>
        /// <param name="session">current user session</param>
        /// <returns>returns server property of repository product key issue and current verification status</returns>
        public static ProductKeyInfo GetProductKeyInfo(
            RepositoryCache repositoryCache,
            Session session)
        {
            ProductKeyInfo productKeyInfo;

            if (repositoryCache != null)
            {
                productKeyInfo = repositoryCache.GetProductKeyInfo(session);
            }
            else
            {
                productKeyInfo = PelridorGeneral.FunctionGetProductKeyInfo.Execute(
                    session,
                    RemoteRepository.defaultResponseTimeout,
                    RemoteRepository.defaultMaxSendAttempts);
            }

            return productKeyInfo;
        }

        /// <summary>
        /// Returns the full list of projects names by using cache
        /// </summary>
        /// <param name="host">current host, where projects are</param>
        /// <param name="repositoryCache">repository cache</param>
        /// <param name="session">current user session</param>
        /// <returns>returns the full list of projects names</returns>
        public static string[] GetProjectsList(
            Host host,
            RepositoryCache repositoryCache,
            Session session)
        {
            string[] projects;

            //  checking if the cache is enabled and declared current host is included in the cache
            if (repositoryCache is RepositoryCache &&
                repositoryCache.IsHostIncluded(host))
            {
                //  use cache instead of remote call
                projects = repositoryCache.GetProjectsList(host, session);
            }
            else
            {
                //  referring to the server for the required information
                projects = PelridorGeneral.FunctionGetProjectsList.Execute(
                    host.HostName,
                    session,
                    RemoteRepository.defaultResponseTimeout,
                    RemoteRepository.defaultMaxSendAttempts);
            }

            return projects;
        }

        /// <summary>
        /// Returns all the timelines of specified project
        /// </summary>
        /// <param name="host">current host, where project is</param>
        /// <param name="projectName">current project name</param>
        /// <param name="session">current user session</param>
        /// <returns>returns all project timelines</returns>
        public static DateTime[] GetTimelinesList(Host host, string projectName, Session session)
        {
            //  checking if if any arguments is empty
            if (projectName == null)
            {
                throw Exceptions.GetParameterProjectNameNullValue();
            }

            return PelridorGeneral.FunctionGetTimelinesList.Execute(
                host.HostName,
                projectName,
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);
        }

        /// <summary>
        /// Returns the upload tasks that wrote versions of the file
        /// </summary>
        public static Pelridor.Common.Functionality.Description.TaskInfo[] GetTimelinesListByPath(string hostName, string projectName, string path, Session session)
        {
            return PelridorGeneral.FunctionGetTimelinesListByPath.Execute(hostName, projectName, path, session,
                RemoteRepository.defaultResponseTimeout, RemoteRepository.defaultMaxSendAttempts);
        }

        /// <summary>
        /// Returns the file versions under the path written by one upload task
        /// </summary>
        public static IFileInfo[] GetVersionsListByTaskId(string hostName, int taskId, string path, Session session)
        {
            return PelridorGeneral.FunctionGetVersionsListByTaskId.Execute(new PhysicalHost(hostName, HardwareId.DefaultValue), taskId, path, session,
                RemoteRepository.defaultResponseTimeout, RemoteRepository.defaultMaxSendAttempts);
        }

        /// <summary>
        /// Returns the roles the account's user is granted
        /// </summary>
        public static List<Pelridor.Common.Functionality.Description.Role> GetUserPermissions(Session session)
        {
            return PelridorGeneral.FunctionGetUserPermissions.Execute(session,
                RemoteRepository.defaultResponseTimeout, RemoteRepository.defaultMaxSendAttempts);
        }

        /// <summary>
        /// Returns all the latest versions of project files on specified timeline
        /// </summary>
        /// <param name="host">current host, where project is</param>
        /// <param name="projectName">current project name</param>
        /// <param name="timeline">required project timeline</param>
        /// <param name="session">current user session</param>
        /// <returns>returns all the latest versions of project files on specified timeline</returns>
        public static IFileInfo[] GetFilesList(Host host, string projectName, DateTime timeline, Session session)
        {
            //  checking if if any arguments is empty
            if (projectName == null)
            {
                throw Exceptions.GetParameterProjectNameNullValue();
            }

            return PelridorGeneral.FunctionGetVersionsList.Execute(
                host,
                projectName,
                timeline,
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);
        }

        /// <summary>
        /// Returns all the latest versions of project files
        /// </summary>
        /// <param name="host">current host, where project is</param>
        /// <param name="projectName">current project name</param>
        /// <param name="session">current user session</param>
        /// <returns>returns all the latest versions of project files</returns>
        public static IFileInfo[] GetFilesList(Host host, string projectName, Session session)
        {
            return RemoteRepository.GetFilesList(host, projectName, DateTime.MaxValue, session);
        }

        /// <summary>
        /// Returns all the latest versions of specified host by using cache
        /// </summary>
        /// <param name="host">current host, where project is</param>
        /// <param name="repositoryCache">repository cache</param>
        /// <param name="session">current user session</param>
        /// <returns>returns all the latest versions of specified host</returns>
        public static IFileInfo[] GetFilesList(Host host, RepositoryCache repositoryCache, Session session)
        {
            IFileInfo[] destinationFilesCollection;

            //  checking if the cache is enabled and declared current host is included in the cache
            if (repositoryCache is RepositoryCache && 
                repositoryCache.IsHostIncluded(host))
            {
                //  use cache instead of remote call
                destinationFilesCollection = repositoryCache.GetLatestVersionsList(host, null, session);
            }
            else
            {
                //  referring to the server for the required information
                destinationFilesCollection = PelridorGeneral.FunctionGetVersionsList.Execute(
                    host,
                    null,
                    DateTime.MaxValue,
                    session,
                    RemoteRepository.defaultResponseTimeout,
                    RemoteRepository.defaultMaxSendAttempts);
            }

            return destinationFilesCollection;
        }

        /// <summary>
        /// Returns all the latest project versions of files by using cache
        /// </summary>
        /// <param name="host">current host, where project is</param>
        /// <param name="repositoryCache">repository cache</param>
        /// <param name="session">current user session</param>
        /// <returns>returns all the latest versions of project files</returns>
        public static IFileInfo[] GetLatestVersionsList(Host host, RepositoryCache repositoryCache, Session session)
        {
            IFileInfo[] destinationFilesCollection = null;

            if (repositoryCache != null)
            {
                if (repositoryCache.IsHostIncluded(host))
                {
                    destinationFilesCollection = repositoryCache.GetLatestVersionsList(host, session);
                }
                else
                {
                    throw Exceptions.GetHostNotIncludedToCache();
                }
            }
            else
            {
                throw Exceptions.GetCacheDisabled();
            }

            return destinationFilesCollection;
        }

        /// <summary>
        /// Returns the project summary on specified timeline using optional version range binding
        /// </summary>
        /// <remarks>
        /// Bind Versions Range to specific timeline - omitted parameter projectName,
        /// so for each file with prefix path, the latest version before the timeline specified is returned  
        /// </remarks>
        /// <param name="host">current host, where project is</param>
        /// <param name="projectName">current project name</param>
        /// <param name="timeline">required project timeline</param>
        /// <param name="versionsRange">current version range</param>
        /// <param name="session">current user session</param>
        /// <returns>returns the project summary on specified timeline</returns>
        public static IFileInfo[] GetLatestVersionsList(Host host, string projectName, DateTime timeline, VersionsRange versionsRange, Session session)
        {
            return PelridorGeneral.FunctionGetLatestVersionsList.Execute(
                host,
                projectName,
                timeline,
                versionsRange,
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);
        }

        /// <summary>
        /// Returns the project summary using by cache and optional range binding
        /// </summary>
        /// <remarks>
        /// If specified host is included to cache, operation is performed locally without remote query.
        /// Otherwise, bind Versions Range to specific timeline - Max Date Value, so for each file with prefix path,
        /// the latest version before the timeline specified is returned.
        /// </remarks>
        /// <param name="host">current host, where project is</param>
        /// <param name="projectName">current project name</param>
        /// <param name="versionsRange">current version range</param>
        /// <param name="repositoryCache">repository cache</param>
        /// <param name="session">current user session</param>
        /// <returns>returns the project summary using JOIN on versions list query</returns>
        public static IFileInfo[] GetLatestVersionsList(
            Host host,
            string projectName,
            VersionsRange versionsRange,
            RepositoryCache repositoryCache,
            Session session)
        {
            IFileInfo[] destinationFilesCollection;

            //  checking if the cache is enabled and declared current host is included in the cache
            if (repositoryCache != null && 
                repositoryCache.IsHostIncluded(host))
            {
                destinationFilesCollection = repositoryCache.GetLatestVersionsList(host, projectName, session);
            }
            else
            {
                destinationFilesCollection = PelridorGeneral.FunctionGetLatestVersionsList.Execute(
                    host,
                    projectName,
                    DateTime.MaxValue,
                    versionsRange,
                    session,
                    RemoteRepository.defaultResponseTimeout,
                    RemoteRepository.defaultMaxSendAttempts);
            }

            return destinationFilesCollection;
        }

        /// <summary>
        /// Returns all the changes for the project 
        /// </summary>
        /// <param name="host">current host, where project is</param>
        /// <param name="projectName">current project name</param>
        /// <param name="lastFileChangeTimestampUTC">last file change timestamp in UTC format</param>
        /// <param name="session">current user session</param>
        /// <returns>returns all the changes for the project</returns>
        public static FileVersionChange[] GetMergedChanges(Host host, string projectName, DateTime lastFileChangeTimestampUTC, Session session)
        {
            //  checking if if any arguments is empty
            if (projectName == null)
            {
                throw Exceptions.GetParameterProjectNameNullValue();
            }

            MergedFileVersionChanges mergedChanges = new MergedFileVersionChanges(host, projectName);
            VersionChange[] versionChanges = PelridorGeneral.FunctionGetVersionsListChanges.Execute(
                host,
                lastFileChangeTimestampUTC,
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);

            foreach (VersionChange versionChange in versionChanges)
            {
                mergedChanges.Add(versionChange);
            }

            return mergedChanges.ToArray();
        }

        /// <summary>
        /// Returns a list of all the file versions
        /// </summary>
        /// <param name="path">file path</param>
        /// <param name="host">current host, where project is</param>
        /// <param name="projectName">current project name</param>
        /// <param name="session">current user session</param>
        /// <returns>returns a list of all the file versions</returns>
        public static IVersionInfo[] GetVersionsList(string path, Host host, string projectName, Session session)
        {
            return PelridorGeneral.FunctionGetFileVersionsList.Execute(
                host,
                projectName,
                path,
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);
        }

        /// <summary>
        /// Returns version info by using specific version UID
        /// </summary>
        /// <param name="versionUID">version UID</param>
        /// <param name="session">current user session</param>
        /// <returns>returns information about specific file version</returns>
        public static IVersionInfo GetVersionInfo(Guid versionUID, Session session)
        {
            return PelridorGeneral.FunctionGetVersionInfo.Execute(
                versionUID,
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);
        }

        /// <summary>
        /// Duplicates last version of specific file in user's repository with new date, attributes and metadata properties
        /// </summary>
        /// <param name="fileInfo">information about local file from file system</param>
        /// <param name="uploadTaskInfo">current upload task</param>
        /// <param name="session">current user session</param>
        public static void DuplicateLatestVersion(
            LocalFileInfo fileInfo,
            UploadTaskInfo uploadTaskInfo,
            Session session)
        {
            PelridorGeneral.FunctionDuplicateLatestVersion.Execute(
                fileInfo.Path,
                fileInfo.CreationDate,
                fileInfo.ModificationDate,
                fileInfo.Attributes,
                fileInfo.Metadata,
                uploadTaskInfo.TaskUID,
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);
        }

        /// <summary>
        /// Duplicates specific file version in user's repository with new date, attributes and metadata properties
        /// </summary>
        /// <param name="fileInfo">information about local file from file system</param>
        /// <param name="sourceVersionUID">source version UID</param>
        /// <param name="uploadTaskInfo">current upload task</param>
        /// <param name="session">current user session</param>
        public static void CopyVersion(
            LocalFileInfo fileInfo,
            Guid sourceVersionUID,
            UploadTaskInfo uploadTaskInfo,
            Session session)
        {
            PelridorGeneral.FunctionCopyVersion.Execute(
                fileInfo.Path,
                fileInfo.CreationDate,
                fileInfo.ModificationDate,
                fileInfo.Attributes,
                fileInfo.Metadata,
                sourceVersionUID,
                uploadTaskInfo.TaskUID,
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);
        }

        /// <summary>
        /// Deletes specific file version by using cache
        /// </summary>
        /// <param name="version">version of file, using as identifier</param>
        /// <param name="repositoryCache">repository cache</param>
        /// <param name="session">current user session</param>
        public static void DeleteVersion(
            IVersionInfo version,
            RepositoryCache repositoryCache,
            Session session)
        {
            //  checking if the cache is enabled and declared current host is included in the cache
            bool isCacheIncluded = false;
            if (repositoryCache != null)
            {
                isCacheIncluded = repositoryCache.IsHostIncluded(version.Host);
            }

            PelridorGeneral.FunctionDeleteVersion.Execute(
                version.VersionUID,
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);

            //  updating cache if needed
            if (isCacheIncluded)
            {
                repositoryCache.DeleteVersion(version.VersionUID);
            }
        }

        /// <summary>
        /// Deletes files.
        /// </summary>
        /// <param name="paths">Paths of files to delete</param>
        /// <param name="projectName">project name</param>
        /// <param name="hostName">host name</param>
        /// <param name="session">current user session</param>
        public static void DeleteVersionByPaths(
            string[] paths,
            string projectName,
            string hostName,
            Session session)
        {
            PelridorGeneral.FunctionDeleteVersionByPaths.Execute(
                paths,
                projectName,
                hostName,
                session,
                RemoteRepository.defaultResponseTimeout * 3, 
                1);
        }

        /// <summary>
        /// Deletes specific file version by using cache
        /// </summary>
        /// <param name="versionUID">UID of version to delete</param>
        /// <param name="host">Host of version to delete</param>
        /// <param name="repositoryCache">repository cache</param>
        /// <param name="session">current user session</param>
        public static void DeleteVersion(
            Guid versionUID,
            Host host,
            RepositoryCache repositoryCache,
            Session session)
        {
            //  checking if the cache is enabled and declared current host is included in the cache
            bool isCacheIncluded = false;
            if (repositoryCache != null)
            {
                isCacheIncluded = repositoryCache.IsHostIncluded(host);
            }

            PelridorGeneral.FunctionDeleteVersion.Execute(
                versionUID,
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);

            //  updating cache if needed
            if (isCacheIncluded)
            {
                repositoryCache.DeleteVersion(versionUID);
            }
        }

        /// <summary>
        /// Returns the encryption method of current version
        /// </summary>
        /// <param name="version">current version</param>
        /// <param name="session">current user session</param>
        /// <returns>returns the encryption method of current version</returns>
        public static EncryptionMethod GetVersionEncryptionMethod(IVersionInfo version, Session session)
        {
            return PelridorGeneral.FunctionGetVersionEncryptionMethod.Execute(
                version.VersionUID,
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);
        }

        /// <summary>
        /// Deletes the specific file and all its versions on the specified host and project by using cache
        /// </summary>
        /// <remarks>
        /// All the file data is totaly removed from user's repository
        /// </remarks>
        /// <param name="path">file path</param>
        /// <param name="host">current host, where project is</param>
        /// <param name="projectName">current project name</param>
        /// <param name="repositoryCache">repository cache</param>
        /// <param name="session">current user session</param>
        public static void DeleteProjectFile(string path, Host host, string projectName,
            RepositoryCache repositoryCache, Session session)
        {
            //  checking if if any arguments is empty
            if (projectName == null)
            {
                throw Exceptions.GetParameterProjectNameNullValue();
            }

            //  checking if the cache is enabled and declared current host is included in the cache
            bool isCacheIncluded = false;
            if (repositoryCache != null)
            {
                isCacheIncluded = repositoryCache.IsHostIncluded(host);
            }

            PelridorGeneral.FunctionDeleteFileVersions.Execute(
                host.HostName,
                projectName,
                path,
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);

            //  updating cache if needed
            if (isCacheIncluded)
            {
                repositoryCache.DeleteVersion(path, projectName);
            }
        }

        /// <summary>
        /// Deletes the specific file and all its versions on the specified host and all projects by using cache
        /// </summary>
        /// <remarks>
        /// All the file data is totaly removed from user's repository
        /// </remarks>
        /// <param name="path">file path</param>
        /// <param name="host">current host, where project is</param>
        /// <param name="repositoryCache">repository cache</param>
        /// <param name="session">current user session</param>
        public static void DeleteAllProjectsFile(string path, Host host,
            RepositoryCache repositoryCache, Session session)
        {
            //  checking if the cache is enabled and declared current host is included in the cache
            bool isCacheIncluded = false;
            if (repositoryCache != null)
            {
                isCacheIncluded = repositoryCache.IsHostIncluded(host);
            }

            PelridorGeneral.FunctionDeleteFileVersions.Execute(
                host.HostName,
                null,
                path,
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);

            //  updating cache if needed
            if (isCacheIncluded)
            {
                repositoryCache.DeleteVersion(path);
            }
        }

        /// <summary>
        /// Deletes specific files and all their versions on the specified host and project by using cache
        /// </summary>
        /// <remarks>
        /// All the files data is totaly removed from user's repository
        /// </remarks>
        /// <param name="paths">files paths</param>
        /// <param name="host">current host, where project is</param>
        /// <param name="projectName">current project name</param>
        /// <param name="repositoryCache">repository cache</param>
        /// <param name="session">current user session</param>
        public static void DeleteProjectFiles(string[] paths, Host host, string projectName,
            RepositoryCache repositoryCache, Session session)
        {
            //  checking if if any arguments is empty
            if (projectName == null)
            {
                throw Exceptions.GetParameterProjectNameNullValue();
            }

            //  checking if the cache is enabled and declared current host is included in the cache
            bool isCacheIncluded = false;
            if (repositoryCache != null)
            {
                isCacheIncluded = repositoryCache.IsHostIncluded(host);
            }

            PelridorGeneral.FunctionDeleteFilesVersions.Execute(
                host.HostName,
                projectName,
                paths,
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);

            //  updating cache if needed
            if (isCacheIncluded)
            {
                foreach (string path in paths)
                {
                    repositoryCache.DeleteVersion(path, projectName);
                }
            }
        }

        /// <summary>
        /// Deletes specific files and all their versions on the specified host and all projects by using cache
        /// </summary>
        /// <remarks>
        /// All the files data is totaly removed from user's repository
        /// </remarks>
        /// <param name="paths">files paths</param>
        /// <param name="host">current host, where project is</param>
        /// <param name="repositoryCache">repository cache</param>
        /// <param name="session">current user session</param>
        public static void DeleteAllProjectsFiles(string[] paths, Host host,
            RepositoryCache repositoryCache, Session session)
        {
            //  checking if the cache is enabled and declared current host is included in the cache
            bool isCacheIncluded = false;
            if (repositoryCache != null)
            {
                isCacheIncluded = repositoryCache.IsHostIncluded(host);
            }

            PelridorGeneral.FunctionDeleteFilesVersions.Execute(
                host.HostName,
                null,
                paths,
                session,
                RemoteRepository.defaultResponseTimeout * 10,
                RemoteRepository.defaultMaxSendAttempts);

            //  updating cache if needed
            if (isCacheIncluded)
            {
                foreach (string path in paths)
                {
                    repositoryCache.DeleteVersion(path);
                }
            }
        }

        /// <summary>
        /// Returns the versions limit for current session account with using specific timeout
        /// </summary>
        /// <param name="session">current user session</param>
        /// <param name="responseTimeout">user define time for response operation</param>
        /// <param name="maxSendAttempts">user define count for reconnect attempts on lack of connect</param>
        /// <returns>returns the versions limit for current session account</returns>
        public static int GetVersionsLimit(Session session, int responseTimeout, int maxSendAttempts)
        {
            return PelridorGeneral.FunctionGetVersionsLimit.Execute(
                session, 
                responseTimeout, 
                maxSendAttempts);
        }

        /// <summary>
        /// Returns the versions limit for current session account
        /// </summary>
        /// <param name="session">current user session</param>
        /// <returns>returns the versions limit for current session account</returns>
        public static int GetVersionsLimit(Session session)
        {
            return RemoteRepository.GetVersionsLimit(session, RemoteRepository.defaultResponseTimeout, RemoteRepository.defaultMaxSendAttempts);
        }

        /// <summary>
        /// Sets version limit value
        /// </summary>
        /// <param name="value">new versions limit value</param>
        /// <param name="session">current user session</param>
        public static void SetVersionsLimit(int value, Session session)
        {
            if (0 < value)
            {
                PelridorGeneral.FunctionSetVersionsLimit.Execute(
                    value,
                    session,
                    RemoteRepository.defaultResponseTimeout,
                    RemoteRepository.defaultMaxSendAttempts);
            }
            else
            {
                throw Exceptions.GetParameterValueOutOfRange();
            }
        }

        /// <summary>
        /// Returns account encryption settings
        /// </summary>
        /// <param name="session">current user session</param>
        /// <returns>returns encryption settings</returns>
        public static CurrentEncryptionSettings GetEncryptionSettings(Session session)
        {
            return PelridorGeneral.FunctionGetEncryptionSettings.Execute(
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);
        }

        /// <summary>
        /// Sets account encryption settings
        /// </summary>
        /// <param name="settings">account encryption settings</param>
        /// <param name="session">current user session</param>
        public static void SetEncryptionSettings(NewEncryptionSettings settings, Session session)
        {
            PelridorGeneral.FunctionSetEncryptionSettings.Execute(
                settings,
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);
        }

        /// <summary>
        /// Determines if SuperUser user credential type was used to access Remote Repository
        /// </summary>
        /// <param name="session">current user session</param>
        /// <param name="responseTimeout">user define time for response operation</param>
        /// <param name="maxSendAttempts">user define count for reconnect attempts on lack of connect</param>
        /// <returns>returns true of false value</returns>
        public static bool GetIsSuperUser(Session session, int responseTimeout, int maxSendAttempts)
        {
            return PelridorGeneral.FunctionGetIsSuperUser.Execute(session, responseTimeout, maxSendAttempts);
        }

        /// <summary>
        /// Returns reseller identifier for specified administrator credentials
        /// </summary>
        /// <param name="administratorCredentials">administrator credentials</param>
        /// <param name="responseTimeout">user define time for response operation</param>
        /// <param name="maxSendAttempts">user define count for reconnect attempts on lack of connect</param>
        /// <param name="serverAddress">server address</param>
        /// <returns>returns reseller identifier</returns>
        public static int GetResellerId(AdministratorCredentials administratorCredentials, int responseTimeout, int maxSendAttempts, Uri serverAddress)
        {
            return PelridorGeneral.FunctionGetResellerId.Execute(administratorCredentials, responseTimeout, maxSendAttempts, serverAddress);
        }

        /// <summary>
        /// Determines if SuperUser user credential type was used to access Remote Repository
        /// </summary>
        /// <param name="session">current user session</param>
        /// <returns>returns true of false value</returns>
        public static bool GetIsSuperUser(Session session)
        {
            return RemoteRepository.GetIsSuperUser(
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);
        }

        /// <summary>
        /// Check file on specific host and project for existence
        /// </summary>
        /// <param name="path">file path</param>
        /// <param name="host">current host, where project is</param>
        /// <param name="projectName">current project name</param>
        /// <param name="session">current user session</param>
        /// <returns>returns true if the file exists on remote repository, false otherwise</returns>
        public static bool GetIsFileExist(string path, Host host, string projectName, Session session)
        {
            return PelridorGeneral.FunctionGetIsFileExist.Execute(
                host.HostName,
                projectName,
                path,
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);
        }

        /// <summary>
        /// Returns server property of current host by specific file path
        /// </summary>
        /// <param name="path">file path</param>
        /// <param name="host">current host, where project is</param>
        /// <param name="projectName">current project name</param>
        /// <param name="session">current user session</param>
        /// <returns>returns file server property of current host</returns>
        public static IVersionInfo GetFileLatestVersion(string path, Host host, string projectName, Session session)
        {
            return PelridorGeneral.FunctionGetFileLatestVersion.Execute(
                host,
                projectName,
                path,
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);
        }

        /// <summary>
        /// Returns count of file versions in the project from main project timeline to specific file timeline
        /// </summary>
        /// <param name="host">current host, where project is</param>
        /// <param name="projectName">current project name</param>
        /// <param name="timeline">required project timeline</param>
        /// <param name="session">current user session</param>
        /// <returns>returns count of file versions in the project from main project timeline <see cref="Timeline"/>
        /// to specific file timeline</returns>
        public static Int64 GetVersionsCount(Host host, string projectName, DateTime timeline, Session session)
        {
            return PelridorGeneral.FunctionGetVersionsCount.Execute(
                host,
                projectName,
                timeline,
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);
        }

        /// <summary>
        /// Return list of specific count of files versions ranges
        /// </summary>
        /// <param name="host">current host, where project is</param>
        /// <param name="projectName">current project name</param>
        /// <param name="timeline">required project timeline</param>
        /// <param name="rangesLimit">count of files versions ranges</param>
        /// <param name="session">current user session</param>
        /// <returns>returns list of specific count of files versions ranges</returns>
        public static VersionsRange[] GetVersionsRanges(Host host, string projectName, DateTime timeline, Int32 rangesLimit, Session session)
        {
            return PelridorGeneral.FunctionGetVersionsRanges.Execute(
                host,
                projectName,
                timeline,
                rangesLimit,
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);
        }

        /// <summary>
        /// Return list of all files versions ranges
        /// </summary>
        /// <remarks>
        /// Using predefined system value <see cref="PelridorGlobalSettings.Parameters.LargeObjectsLoadingLimit"/>
        /// </remarks>
        /// <param name="host">current host, where project is</param>
        /// <param name="projectName">current project name</param>
        /// <param name="timeline">required project timeline</param>
        /// <param name="session">current user session</param>
        /// <returns>returns list of all files versions ranges</returns>
        public static VersionsRange[] GetVersionsRanges(Host host, string projectName, DateTime timeline, Session session)
        {
            Int64 totalVersionsCount = RemoteRepository.GetVersionsCount(host, projectName, timeline, session);

            if (0 < totalVersionsCount)
            {
                var rangesLimit = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(totalVersionsCount) / PelridorGlobalSettings.Parameters.LargeObjectsLoadingLimit));

                return PelridorGeneral.FunctionGetVersionsRanges.Execute(
                    host,
                    projectName,
                    timeline,
                    rangesLimit,
                    session,
                    RemoteRepository.defaultResponseTimeout,
                    RemoteRepository.defaultMaxSendAttempts);
            }
            else
            {
                return new VersionsRange[] { };
            }
        }

        /// <summary>
        /// Cleanup repository
        /// </summary>
        /// <param name="session">current user session</param>
        public static void CleanupRepository(Session session)
        {
            PelridorGeneral.FunctionCleanupRepository.Execute(
                true,
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);
        }
        #endregion ****************************************************************************

        #region ***************************** hosts and backup sets operations *******************************
        /// <summary>
        /// Creates new specific physical host on remote reposotiory
        /// </summary>
        /// <param name="physicalHost">specific physical host</param>
        /// <param name="session">current user session</param>
        public static void CreateHost(PhysicalHost physicalHost, Session session)
        {
            //  sending command to server
            PelridorGeneral.FunctionCreateHost.Execute(
                physicalHost.HostName,
                physicalHost.HardwareId.Value,
                physicalHost.Description,
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);
        }

        /// <summary>
        /// Renames specific physical host to new host name
        /// </summary>
        /// <param name="physicalHost">specific physical host</param>
        /// <param name="newHostName">new physical host name</param>
        /// <param name="session">current user session</param>
        public static void RenameHost(PhysicalHost physicalHost, string newHostName, Session session)
        {
            //  sending command to server
            PelridorGeneral.FunctionRenameHost.Execute(
                physicalHost.HostName,
                newHostName,
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);
        }

        /// <summary>
        /// Deletes specific physical host on remote repository
        /// </summary>
        /// <param name="physicalHost">specific physical host</param>
        /// <param name="session">current user session</param>
        public static void DeleteHost(PhysicalHost physicalHost, Session session)
        {
            //  sending command to server
            PelridorGeneral.FunctionDeleteHost.Execute(
                physicalHost.HostName,
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);
        }

        /// <summary>
        /// Returns list of all physical hosts on Remote Repository required
        /// </summary>
        /// <param name="session">current user session</param>
        /// <returns>returns list of all hosts required</returns>
        public static PhysicalHost[] GetPhysicalHostsList(Session session)
        {
            //  initializing hosts list 
            List<PhysicalHost> physicalHosts = new List<PhysicalHost>();

            //  query server
            PelridorGeneral.HostInfo[] hostsCollection = PelridorGeneral.FunctionGetHostsList.Execute(
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);

            //  tune hosts objects
            foreach (PelridorGeneral.HostInfo hostInfo in hostsCollection)
            {
                if (!hostInfo.IsVirtualDevice)
                {
                    physicalHosts.Add(new PhysicalHost(hostInfo.HostName, new HardwareId(hostInfo.HardwareId), hostInfo.Description)); 
                }
            }

            //  toggle to Hosts Array
            return physicalHosts.ToArray();
        }

        /// <summary>
        /// Returns list of all hosts on Remote Repository required
        /// </summary>
        /// <param name="session">current user session</param>
        /// <param name="responseTimeout">user define time for response operation</param>
        /// <param name="maxSendAttempts">user define count for reconnect attempts on lack of connect</param>
        /// <returns>returns list of all hosts required</returns>
        public static Host[] GetHostsList(Session session, int responseTimeout, int maxSendAttempts)
        {
            //  initializing hosts list 
            List<Host> hosts = new List<Host>();

            //  query server
            PelridorGeneral.HostInfo[] hostsCollection = PelridorGeneral.FunctionGetHostsList.Execute(
                session,
                responseTimeout,
                maxSendAttempts);

            //  tune hosts objects
            foreach (PelridorGeneral.HostInfo hostInfo in hostsCollection)
            {
                if (!hostInfo.IsVirtualDevice)
                {
                    hosts.Add(new PhysicalHost(hostInfo.HostName, new HardwareId(hostInfo.HardwareId), hostInfo.Description));
                    continue;
                }

                hosts.Add(new VirtualHost(hostInfo.HostName, hostInfo.Description));
            }
           
            //  convert to Hosts Array
            return hosts.ToArray();
        }

        /// <summary>
        /// Returns list of all hosts on Remote Repository required
        /// </summary>
        /// <param name="session">current user session</param>
        /// <returns>returns list of all hosts required</returns>
        public static Host[] GetHostsList(Session session)
        {
            return RemoteRepository.GetHostsList(
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);
        }

        /// <summary>
        /// Returns the hosts limit for current session account
        /// </summary>
        /// <param name="session">current user session</param>
        /// <returns>returns the hosts limit for current session account</returns>
        public static int GetHostsLimit(Session session)
        {
            return PelridorGeneral.FunctionGetHostsLimit.Execute(
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);
        }

        /// <summary>
        /// Changes physical host settings on remote repository
        /// </summary>
        /// <param name="settings">physical host settings</param>
        /// <param name="physicalHost">specific physical host</param>
        /// <param name="session">current user session</param>
        public static void SetHostSettings(string settings, PhysicalHost physicalHost, Session session)
        {
            //  sending command to server
            PelridorGeneral.FunctionSetHostSettings.Execute(
                settings,
                physicalHost.HostName,
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);
        }

        /// <summary>
        /// Changes physical host settings on remote repository, with the given timeout and attempts
        /// </summary>
        public static void SetHostSettings(string settings, PhysicalHost physicalHost, Session session, int timeout, int maxSendAttempts)
        {
            PelridorGeneral.FunctionSetHostSettings.Execute(settings, physicalHost.HostName, session, timeout, maxSendAttempts);
        }

        /// <summary>
        /// Returns host settings of specific physical host
        /// </summary>
        /// <param name="physicalHost">specific physical host</param>
        /// <param name="session">current user session</param>
        /// <returns>returns host settings as array of strings</returns>
        public static string[] GetHostSettings(PhysicalHost physicalHost, Session session)
        {
            //  querying Remote Repository, returning host settings
            return PelridorGeneral.FunctionGetHostSettings.Execute(
                physicalHost.HostName,
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);
        }

        /// <summary>
        /// Returns host settings timestamps of specific physical host
        /// </summary>
        /// <param name="physicalHost">specific physical host</param>
        /// <param name="session">current user session</param>
        /// <returns>returns host settings timestamps as object</returns>
        public static HostSettingsTimestamps GetHostSettingsTimestamps(PhysicalHost physicalHost, Session session)
        {
            //  query repository, return current timestamps of host settings
            return PelridorGeneral.FunctionGetHostSettingsTimestamps.Execute(
                physicalHost.HostName,
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);
        }

        /// <summary>
        /// Creates new briefcase on remote repository
        /// </summary>
        /// <param name="encryptionMethod">encryoption method for briefcase creation</param>
        /// <param name="session">current user session</param>
        public static void CreateBriefcase(EncryptionMethod encryptionMethod, Session session)
        {
            //  sending command to server
            PelridorGeneral.FunctionCreateBriefcase.Execute(
                encryptionMethod,
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);
        }

        /// <summary>
        /// Returns briefcase settings of specific physical host
        /// </summary>
        /// <param name="session">current user session</param>
        /// <returns>returns briefcase settings</returns>
        public static BriefcaseSettings GetBriefcaseSettings(Session session)
        {
            return PelridorGeneral.FunctionGetBriefcaseSettings.Execute(
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);
        }

        /// <summary>
        /// Deletes specific briefcase on remote repository
        /// </summary>
        /// <param name="session">current user session</param>
        public static void DeleteBriefcase(Session session)
        {
            //  sending command to server
            PelridorGeneral.FunctionDeleteBriefcase.Execute(
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);
        }

        /// <summary>
        /// Creates new specific virtualhost on remote reposotiory
        /// </summary>
        /// <param name="virtualHost">specific virtual host</param>
        /// <param name="session">current user session</param>
        public static void CreateVirtualHost(VirtualHost virtualHost, Session session)
        {
            //  sending command to server
            PelridorGeneral.FunctionCreateVirtualHost.Execute(
                virtualHost.HostName,
                virtualHost.Description,
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);
        }

        /// <summary>
        /// Renames specific virtual host to new host name
        /// </summary>
        /// <param name="virtualHost">specific virtual host</param>
        /// <param name="newHostName">new physical host name</param>
        /// <param name="session">current user session</param>
        public static void RenameVirtualHost(VirtualHost virtualHost, string newHostName, Session session)
        {
            //  sending command to server
            PelridorGeneral.FunctionRenameVirtualHost.Execute(
                virtualHost.HostName, 
                newHostName, 
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);
        }

        /// <summary>
        /// Deletes specific virtual host on remote repository
        /// </summary>
        /// <param name="virtualHost">specific virtual host</param>
        /// <param name="session">current user session</param>
        public static void DeleteVirtualHost(VirtualHost virtualHost, Session session)
        {
            //  sending command to server
            PelridorGeneral.FunctionDeleteVirtualHost.Execute(
                virtualHost.HostName,
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);
        }
        #endregion ************************************************************************************************

        #region **************************** backup schedule,parameters,logging *****************************
        /// <summary>
        /// Changes physical host scheduled tasks for entire regular backup week
        /// </summary>
        /// <param name="physicalHost">specific physical host</param>
        /// <param name="scheduledTasks">scheduled tasks for regular backup</param>
        /// <param name="session">current user session</param>
        public static void UpdateScheduledTasks(
            PhysicalHost physicalHost,
            ScheduledTask[] scheduledTasks,
            Session session)
        {
            if (0 < scheduledTasks.Length)
            {
                //  creating command header
                string tasks = string.Empty;

                //  add task sequence to client command
                foreach (ScheduledTask scheduledTask in scheduledTasks)
                {
                    tasks += scheduledTask.ToString();
                }

                //  send command to server
                PelridorGeneral.FunctionUpdateScheduledTasks.Execute(
                    physicalHost.HostName,
                    tasks,
                    session,
                    RemoteRepository.defaultResponseTimeout,
                    RemoteRepository.defaultMaxSendAttempts);
            }
            else
            {
                throw Exceptions.GetParameterScheduledTasksEmpty();
            }
        }

        /// <summary>
        /// Updates general retention info on US
        /// </summary>
        /// <param name="retentionInfo">Collection of 'BackupSetRetentionInfoEntry' objects</param>
        /// <param name="session">current user session</param>
        public static void UpdateRetentionInfo(
            BackupSetRetentionInfoEntry[] retentionInfo,
            Session session)
        {
            PelridorGeneral.FunctionSetRetentionsInfo.Execute(
                retentionInfo,
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);
        }

        /// <summary>
        /// Sets the remote management of the back up service
        /// </summary>
        /// <param name="value">true or false</param>
        /// <param name="session">current user session</param>
        public static void SetRemoteManagement(bool value, Session session)
        {
            PelridorGeneral.FunctionSetRemoteManagement.Execute(
                value,
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);
        }

        /// <summary>
        /// Returns the remote management of the BackupSetParameters
        /// </summary>
        /// <param name="session">current user session</param>
        /// <returns>returns the remote management of the BackupSetParameters</returns>
        public static bool GetRemoteManagement(Session session)
        {
            return PelridorGeneral.FunctionGetRemoteManagement.Execute(
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);
        }

        /// <summary>
        /// Returns information, regarding host schedule sequence of today
        /// </summary>
        /// <param name="physicalHost">specific physical host, need get schedule</param>
        /// <param name="session">current user session</param>
        /// <returns>returns schedule information required</returns>
        public static ScheduledTasksInfo GetScheduledTasksInfo(PhysicalHost physicalHost, Session session)
        {
            ScheduledTasksInfo scheduledTasksInfo;

            //  query repository, return host scheduled tasks info
            DateTime? lastScheduledRunDate = PelridorGeneral.FunctionGetScheduledTasksInfo.Execute(
                physicalHost.HostName,
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);

            //  create tasks info object
            scheduledTasksInfo = new ScheduledTasksInfo(lastScheduledRunDate);

            return scheduledTasksInfo;
        }

        /// <summary>
        /// Send information to the server about errors in the application
        /// </summary>
        /// <param name="actionId">identificator of current action</param>
        /// <param name="logLevel">log detail level of current action</param>
        /// <param name="message">message with logging info</param>
        /// <param name="session">current user session</param>
        public static void CreateUserLog(
            RepositoryUserLog.ActionIdUserLog actionId,
            RepositoryUserLog.UserLogLevel logLevel,
            string message,
            Session session)
        {
            PelridorGeneral.FunctionCreateUserLog.Execute(
                (Int32)actionId,
                logLevel,
                message,
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);
        }

        /// <summary>
        /// Send information to the server about errors in the application
        /// </summary>
        /// <param name="actionId">identificator of current action</param>
        /// <param name="logLevel">log detail level of current action</param>
        /// <param name="entry">loged info that wrapped in special framework class as entry</param>
        /// <param name="session">current user session</param>
        public static void CreateUserLog(
            RepositoryUserLog.ActionIdUserLog actionId,
            RepositoryUserLog.UserLogLevel logLevel,
            RepositoryUserLog.UserLogEntry entry,
            Session session)
        {
            PelridorGeneral.FunctionCreateUserLog.Execute(
                (Int32)actionId,
                logLevel,
                entry.GetDescription(),
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts); ;
        }

        /// <summary>
        /// Returns license type with using cache
        /// </summary>
        /// <param name="repositoryCache">repository cache</param>
        /// <param name="session">current user session</param>
        /// <returns>returns license type</returns>
        public static LicenseType GetLicenseType(
            RepositoryCache repositoryCache,
            Session session)
        {
            LicenseType licenseType;

            if (repositoryCache != null)
            {
                licenseType = repositoryCache.GetLicenseType(session);
            }
            else
            {
                licenseType = PelridorGeneral.FunctionGetLicenseType.Execute(
                    session,
                    RemoteRepository.defaultResponseTimeout,
                    RemoteRepository.defaultMaxSendAttempts);
            }

            return licenseType;
        }

        /// <summary>
        /// Gets account expiration date
        /// </summary>
        /// <param name="session">current user session</param>
        /// <returns>account expiration date in UTC</returns>
        public static DateTime GetAccountExpirationDateUTC(Session session)
        {
            DateTime accountExpirationDate = PelridorGeneral.FunctionGetAccountExpirationDateUTC.Execute(
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);

            return accountExpirationDate;
        }

        /// <summary>
        /// Determines if the file version uploaded to remote repository is verified and may be used for futher incremental backups
        /// </summary>
        /// <param name="uploadVersionInfo">upload version info</param>
        /// <param name="session">current user session</param>
        /// <returns>returns 'true' if version is verified or 'false' otherwise</returns>
        public static bool IsVersionVerified(UploadVersionInfo uploadVersionInfo, Session session)
        {
            bool isVerified = false;

            PelridorGeneral.FileVersionSearchResult searchResult = PelridorGeneral.FunctionFindVersion.Execute(
                uploadVersionInfo.VersionUID,
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);

            if (searchResult.IsFound)
            {
                isVerified = searchResult.IsVerified;
            }

            return isVerified;
        }

        /// <summary>
        /// Returns the statistics for specified account
        /// </summary>
        /// <param name="physicalHost">specific physical host</param>
        /// <param name="session">current user session</param>
        /// <returns>returns account statistics information</returns>
        public static AccountStatistics GetAccountStatistics(PhysicalHost physicalHost, Session session)
        {
            return PelridorGeneral.FunctionGetAccountStatistics.Execute(
                physicalHost.HostName,
                session,
                RemoteRepository.defaultResponseTimeout,
                1);
        }
        #endregion *****************************************************************************************

        /// <summary>
        /// Returns paths of files present on the specified host and project
        /// </summary>
        /// <param name="host">current host, where project is</param>
        /// <param name="projectName">current project name</param>
        /// <param name="pathPrefix">
        /// set path prefix filter:
        /// prefix = / or path not indicated -   find all files, similar to SELECT * FROM versions (usable for user, or root search)
        /// prefix = /test/ or /test          -   similar to SUBPATH, find all subdirs under /test/
        /// prefix = /test/* or /test/*       -   similar to SUBPATH, find all subdirs under /test/
        /// prefix = /test                    -   similar to WHERE path LIKE '/test%' (misses test1, test2 etc)
        /// prefix = /test/1* or /test/1*.txt -   partial root prefix, return something like "test123", "test1filename"...
        /// prefix = /test/1* or /test/1*.txt -   partial empty prefix, return something like "test123", "test1filename"...
        /// </param>
        /// <param name="session">current user session</param>
        /// <param name="topDirectoryOnly">find only specific directory</param>
        /// <param name="filesOnly">find only files in paths</param>
        /// <returns>file paths list</returns>
        public static string[] FindFilesPaths(
            Host host,
            string projectName,
            string pathPrefix,
            bool topDirectoryOnly,
            bool filesOnly,
            Session session)
        {
            return PelridorGeneral.FunctionFindFilesPaths.Execute(
                host,
                projectName,
                pathPrefix,
                topDirectoryOnly,
                filesOnly,
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);
        }

        /// <summary>
        /// Returns files latest versions present on the specified host and project
        /// </summary>
        /// <param name="host">current host, where project is</param>
        /// <param name="projectName">current project name</param>
        /// <param name="pathPrefix">
        /// set path prefix filter:
        /// prefix = / or path not indicated -   find all files, similar to SELECT * FROM versions (usable for user, or root search)
        /// prefix = /test/ or /test          -   similar to SUBPATH, find all subdirs under /test/
        /// prefix = /test/* or /test/*       -   similar to SUBPATH, find all subdirs under /test/
        /// prefix = /test                    -   similar to WHERE path LIKE '/test%' (misses test1, test2 etc)
        /// prefix = /test/1* or /test/1*.txt -   partial root prefix, return something like "test123", "test1filename"...
        /// prefix = /test/1* or /test/1*.txt -   partial empty prefix, return something like "test123", "test1filename"...
        /// </param>
        /// <param name="session">current user session</param>
        /// <param name="topDirectoryOnly">find only specific directory</param>
        /// <param name="filesOnly">find only files in paths</param>
        /// <returns>files latest versions list</returns>
        public static IFileInfo[] FindLatestVersions(
            Host host,
            string projectName,
            string pathPrefix,
            bool topDirectoryOnly,
            bool filesOnly,
            Session session)
        {
            return PelridorGeneral.FunctionFindLatestVersions.Execute(
                host,
                projectName,
                pathPrefix,
                topDirectoryOnly,
                filesOnly,
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);
        }

        #region *************************************************** upload operations **************************************************
        /// <summary>
        /// Opens new upload task
        /// </summary>
        /// <param name="host">current host, where project is</param>
        /// <param name="projectName">current project name</param>
        /// <param name="encryptionKey">encryption key, that contains password and checksum</param>
        /// <param name="session">current user session</param>
        /// <param name="versionsLimit">value version limits for current backup task</param>
        /// <returns>Upload Task Info class object contains all important properties</returns>
        public static UploadTaskInfo CreateUploadTask(Host host, string projectName, EncryptionKey encryptionKey, int versionsLimit, Session session)
        {
            //  checking if arguments is null
            if (projectName == null)
            {
                throw Exceptions.GetParameterProjectNameNullValue();
            }

            //  Cheking if parameter project is not longer than 255symbols
            if(Constants.ProjectNameLength < projectName.Length)
            {
                throw Exceptions.GetParameterProjectNameTooLong();
            }

            Guid taskUID = PelridorUpload.FunctionCreateUploadTask.Execute(
                    host.HostName,
                    projectName,
                    RemoteRepository.getEncryptionMethod(encryptionKey),
                    encryptionKey.Checksum,
                    versionsLimit,
                    session,
                    RemoteRepository.defaultResponseTimeout,
                    RemoteRepository.defaultMaxSendAttempts);

            return new UploadTaskInfo(host, projectName, encryptionKey, taskUID);
        }

        /// <summary>
        /// Opens new upload task
        /// </summary>
        /// <param name="host">current host, where project is</param>
        /// <param name="encryptionKey">encryption key, that contains password and checksum</param>
        /// <param name="session">current user session</param>
        /// <param name="versionsLimit">value version limits for current backup task</param>
        /// <returns>Upload Task Info class object contains all important properties</returns>
        public static UploadTaskInfo CreateUploadTask(Host host, EncryptionKey encryptionKey, Int32 versionsLimit, Session session)
        {
            Guid taskUID = PelridorUpload.FunctionCreateUploadTask.Execute(
                host.HostName,
                null,
                RemoteRepository.getEncryptionMethod(encryptionKey),
                encryptionKey.Checksum,
                versionsLimit,
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);

            return new UploadTaskInfo(host, null, encryptionKey, taskUID);
        }

        /// <summary>
        /// Opens new upload task of the given backup type (the server's request carries no type).
        /// </summary>
        public static UploadTaskInfo CreateUploadTask(Host host, string projectName, EncryptionKey encryptionKey, int versionsLimit, Pelridor.Common.Functionality.Description.BackupType backupType, Session session)
        {
            return RemoteRepository.CreateUploadTask(host, projectName, encryptionKey, versionsLimit, session);
        }

        /// <summary>
        /// Opens new upload task for the operation, keeping as many versions as the account allows.
        /// </summary>
        public static UploadTaskInfo CreateUploadTask(Host host, string projectName, EncryptionKey encryptionKey, Host.Operations operation, Session session)
        {
            return RemoteRepository.CreateUploadTask(host, projectName, encryptionKey, RemoteRepository.GetVersionsLimit(session), session);
        }

        public static UploadTaskInfo CreateUploadTask(Host host, EncryptionKey encryptionKey, int versionsLimit, Pelridor.Common.Functionality.Description.BackupType backupType, Session session)
        {
            return RemoteRepository.CreateUploadTask(host, encryptionKey, versionsLimit, session);
        }

        /// <summary>
        /// Returns upload task status
        /// </summary>
        /// <param name="uploadTaskInfo">contains all important task information</param>
        /// <param name="session">current user session</param>
        /// <returns>Upload Task Status Enum returns task state</returns>
        public static UploadTaskStatus GetUploadTaskStatus(UploadTaskInfo uploadTaskInfo, Session session)
        {
            return PelridorUpload.FunctionGetUploadTaskStatus.Execute(
                uploadTaskInfo.TaskUID, 
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);
        }

        /// <summary>
        /// Closes upload task
        /// </summary>
        /// <param name="uploadTaskInfo">contains all important task information</param>
        /// <param name="uploadTaskSummary">contains summary information about task execution, server use this parameters for statistics</param>
        /// <param name="session">current user session</param>
        public static void CloseUploadTask(UploadTaskInfo uploadTaskInfo, UploadTaskSummary uploadTaskSummary, Session session)
        {
            PelridorUpload.FunctionCloseUploadTask.Execute(
                uploadTaskInfo.TaskUID,
                uploadTaskSummary.FilesCount,
                uploadTaskSummary.FilesSize,
                uploadTaskSummary.IsFileAccessError,
                uploadTaskSummary.IsNotEnoughFreeSpaceError,
                uploadTaskSummary.IsUnknownError,
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);
        }

        /// <summary>
        /// Handler for compare file (project or using conception operations)
        /// </summary>
        /// <param name="fileComparer">class for comparing local file</param>
        /// <param name="stream">file stream</param>
        /// <param name="path">path to compared file</param>
        /// <param name="fileModificationDate">file modify date in UTC format</param>
        /// <param name="host">origin host on Remote Repository</param>
        /// <param name="projectName">current backup project</param>
        /// <param name="encryptionKey">encryption key, that contains password and checksum</param>
        /// <param name="compareCallback">optional callback handler</param>
        /// <param name="callbackPeriod">optional callback period</param>
        /// <param name="repositoryCache">application cache object</param>
        /// <param name="session">current user session</param>
        /// <returns>shot file description from remote repository</returns>
        private static ComparisonResult compareFile(
            FileComparer fileComparer,
            Stream stream,
            string path,
            DateTime fileModificationDate,
            Host host,
            string projectName,
            EncryptionKey encryptionKey,
            CompareCallback compareCallback, 
            int callbackPeriod,
            RepositoryCache repositoryCache,
            Session session)
        {
            //  defining file comparison info
            FileComparisonInfo comparisonInfo;

            //  checking if provided repository cache is not null and the host is included
            bool isHostInCache = false;
            
            if (repositoryCache != null)
            {
                isHostInCache = repositoryCache.IsHostIncluded(host);
            }

            //  checking if we can read file properties from the cache
            if (isHostInCache)
            {
                comparisonInfo = repositoryCache.GetFileComparisonInfo(
                    host,
                    path,
                    projectName,
                    encryptionKey,
                    session);
            }
            else
            {
                comparisonInfo = PelridorGeneral.FunctionGetFileComparisonInfo.Execute(
                    path,
                    host.HostName,
                    projectName,
                    RemoteRepository.getEncryptionMethod(encryptionKey),
                    session,
                    RemoteRepository.defaultResponseTimeout,
                    RemoteRepository.defaultMaxSendAttempts);
            }

            //  declaring partial backup requirement
            bool isPartialBackupRequired;

            //  for versions
            Int32 domainBlocksCount = comparisonInfo.DomainBlocksCount;
            BackupMethod? domainBackupMethod = comparisonInfo.DomainBackupMethod;

            //  declaring on/off switcher of full file upload command
            bool isFileUploadRequired;
            
            //  declaring duplicate file version UID
            Guid duplicateVersionUID = Guid.Empty;

            //  declaring common property
            string checksum = string.Empty;

            //  checking if the file with the specified path exists on server
            if (comparisonInfo.DomainSize != -1)
            {
                //  compare file size with server, byte-for-byte comparison
                if (stream.Length == comparisonInfo.DomainSize)
                {
                    //  compare latest file version timestamp properties
                    if (DateTimeComparer.Compare(fileModificationDate, comparisonInfo.DomainModificationDate))
                    {
                        //  if size and latest version modification timestamp compare equals,
                        //  calculate and check file checksum
                        checksum = fileComparer.CalculateChecksum(stream, compareCallback, callbackPeriod);

                        //  compare checksum values
                        isPartialBackupRequired = !checksum.Equals(comparisonInfo.DomainChecksum);
                    }
                    else
                    {
                        //  latest versions difference modify timetamps, upload required
                        isPartialBackupRequired = false;
                    }
                }
                else
                {
                    //  sizes are difference, upload required
                    isPartialBackupRequired = true;
                }
            }
            else
            {
                //  domain version is NULL, not exists, upload processing skips next global comparison
                isPartialBackupRequired = true;
            }

            //  checking partial backup required on previous result
            if (-1 != comparisonInfo.GlobalSize &&
                true == isPartialBackupRequired)
            {
                //  compare globally: file size with server
                if (stream.Length == comparisonInfo.GlobalSize)
                {
                    //  compare latest file version timestamp properties
                    if (DateTimeComparer.Compare(fileModificationDate, comparisonInfo.GlobalModificationDate))
                    {
                        //  if global size and latest version modification timestamp compare equals,
                        //  calculate and check file checksum (if domain checksum was not calculated on previous step)
                        if (checksum.Equals(string.Empty))
                        {
                            checksum = fileComparer.CalculateChecksum(stream, compareCallback, callbackPeriod);
                        }

                        //  compare checksum values
                        isFileUploadRequired = checksum.Equals(comparisonInfo.GlobalChecksum);
                    }
                    else
                    {
                        //  latest versions difference modify timetamps, upload required
                        isFileUploadRequired = true;
                    }
                }
                else
                {
                    //  sizes are difference, upload required
                    isFileUploadRequired = false;
                }
            }
            else
            {
                //  'partial backup required' is false or global version not exists (remaining from previous step);
                //  no further processing is required
                isFileUploadRequired = false;
            }

            //  checking if full file upload is required
            if (isPartialBackupRequired == true && isFileUploadRequired == false)
            {
                //  checking if provided repository cache is not null and the host is included
                if (isHostInCache)
                {
                    //  cache is not null and the host is included, so search client cache for indetical file version
                    VersionInfoShort[] versions = repositoryCache.FindSimilarVersions(
                        stream.Length,
                        encryptionKey,
                        Path.GetExtension(path)); //  add extension argument because it's required by the server

                    if (0 < versions.Length)
                    {
                        //  obtain hash code for current file
                        if (checksum.Equals(string.Empty))
                        {
                            checksum = fileComparer.CalculateChecksum(stream, compareCallback, callbackPeriod);
                        }

                        //  iterate files versions that have matching sizes, search the identical versions
                        foreach (var indeticalVersion in versions)
                        {
                            if (checksum.Equals(indeticalVersion.Checksum))
                            {
                                //  sizes and hashes are equal, then global versions are compared.
                                //  If these version are geo-collated, defining identical file version
                                //  and breaking from loop
                                duplicateVersionUID = indeticalVersion.VersionUID;
                                break;
                            }
                        }
                    }
                }
            }

            ComparisonResult comparison = new ComparisonResult(
                isPartialBackupRequired,
                domainBlocksCount,
                domainBackupMethod,
                isFileUploadRequired,
                duplicateVersionUID);

            return comparison;
        }

        /// <summary>
        /// Compares the file with the project file versions on remote repository
        /// </summary>
        /// <remarks>
        /// This operation helps to find differences between local filesystem and remote repository
        /// </remarks>
        /// <param name="fileComparer">class for comparing local file</param>
        /// <param name="stream">file stream</param>
        /// <param name="path">path to compared file</param>
        /// <param name="fileModificationDate">file modify date in UTC format</param>
        /// <param name="host">origin host on Remote Repository</param>
        /// <param name="projectName">current backup project</param>
        /// <param name="encryptionKey">encryption key, that contains password and checksum</param>
        /// <param name="compareCallback">optional callback handler</param>
        /// <param name="callbackPeriod">optional callback period</param>
        /// <param name="repositoryCache">application cache object</param>
        /// <param name="session">current user session</param>
        /// <returns>method returns item as NULL if no matching file names are found.
        /// Stores item in ItemCollection as NULL if a partial backup is required.
        /// Stores item in ItemCollection as NULL if an identical item was not found.
        /// Value -1 for the size property means  that the file is not present on the remote repository</returns>
        public static IComparisonResult CompareProjectFile(
            FileComparer fileComparer,
            Stream stream,
            string path,
            DateTime fileModificationDate,
            Host host,
            string projectName,
            EncryptionKey encryptionKey,
            CompareCallback compareCallback,
            int callbackPeriod,
            RepositoryCache repositoryCache,
            Session session)
        {
            //  checking if if any arguments is empty
            if (projectName == null)
            {
                throw Exceptions.GetParameterProjectNameNullValue();
            }

            return RemoteRepository.compareFile(
                fileComparer,
                stream,
                path,
                fileModificationDate,
                host,
                projectName,
                encryptionKey,
                compareCallback,
                callbackPeriod,
                repositoryCache,
                session);
        }

        /// <summary>
        /// Creates new empty version on server
        /// </summary>
        /// <param name="uploadVersionInfo">file version info container, created by client</param>
        /// <param name="uploadTaskInfo">contains all important task information</param>
        /// <param name="session">current user session</param>
        public static void CreateEmptyVersion(
            UploadVersionInfo uploadVersionInfo,
            UploadTaskInfo uploadTaskInfo,
            Session session)
        {
            PelridorUpload.FunctionCreateEmptyVersion.Execute(
                uploadVersionInfo.VersionUID,
                uploadTaskInfo.TaskUID,
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);
        }

        /// <summary>
        /// Creates new regular file version on server
        /// </summary>
        /// <param name="fileInfo">information about local file from file system</param>
        /// <param name="uploadTaskInfo">contains all important task information</param>
        /// <param name="compressionMethod">compression method</param>
        /// <param name="session">current user session</param>
        /// <returns>Upload Regular Version Info class object contains all important properties</returns>
        public static UploadRegularVersionInfo CreateRegularVersion(
            LocalFileInfo fileInfo,
            CompressionMethod compressionMethod,
            UploadTaskInfo uploadTaskInfo,
            Session session)
        {
            Guid versionUID = PelridorRegularUpload.FunctionCreateVersion.Execute(
                BackupMethod.Regular,
                false,
                fileInfo,
                compressionMethod,
                uploadTaskInfo.TaskUID,
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);

            return new UploadRegularVersionInfo(
                fileInfo,
                compressionMethod,
                uploadTaskInfo.EncryptionKey,
                versionUID);
        }

        /// <summary>
        /// Creates several new regular file versions on server
        /// </summary>
        /// <param name="filesInfo">several files info, using as source for creating new ones</param>
        /// <param name="compressionMethods">several defined compression methods for files</param>
        /// <param name="uploadTaskInfo">upload task info</param>
        /// <param name="session">current user session</param>
        /// <returns>collection of regular file versions</returns>
        public static UploadRegularVersionInfo[] CreateRegularVersions(
            LocalFileInfo[] filesInfo,
            CompressionMethod[] compressionMethods,
            UploadTaskInfo uploadTaskInfo,
            Session session)
        {
            List<UploadRegularVersionInfo> uploadRegularVersions = new List<UploadRegularVersionInfo>();

            Guid[] versionUIDs = PelridorRegularUpload.FunctionCreateVersion.Execute(
                BackupMethod.Regular,
                false,
                filesInfo,
                compressionMethods,
                uploadTaskInfo.TaskUID,
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);
            
            for (int i = 0; i < filesInfo.Length; i++)
            {
                uploadRegularVersions.Add(new UploadRegularVersionInfo(
                    filesInfo[i],
                    compressionMethods[i],
                    uploadTaskInfo.EncryptionKey,
                    versionUIDs[i]));
            }

            return uploadRegularVersions.ToArray();
        }

        /// <summary>
        /// Creates new partial file version on server
        /// </summary>
        /// <param name="fileInfo">information about local file from file system</param>
        /// <param name="compressionMethod">compression method</param>
        /// <param name="comparisonResult">comparison results for source file</param>
        /// <param name="headerSize">size of header/footer block (default is 10)</param>
        /// <param name="maxBlockSize">maximum size of one file block that can be transformed/uploaded</param>
        /// <param name="uploadThreshold">segment upload threshold. 
        /// If some segment has more edits than set in Full File Factor, it is uploaded as whole</param>
        /// <param name="uploadAccuracy">the level of accuracy of edits determination</param>
        /// <param name="uploadTaskInfo">upload task info</param>
        /// <param name="session">current user session</param>
        /// <returns>Upload Partial Version Info class object contains all important properties</returns>
        public static UploadPartialVersionInfo CreatePartialVersion(
            LocalFileInfo fileInfo,
            CompressionMethod compressionMethod,
            IComparisonResult comparisonResult,
            Int32 headerSize,
            Int32 maxBlockSize,
            FullPartialUploadThreshold uploadThreshold,
            PartialUploadAccuracyLevel uploadAccuracy,
            UploadTaskInfo uploadTaskInfo,
            Session session)
        {
            //  checking if the size of header/footer is out of range [1..maxBlockSize]
            if (0 >= headerSize || headerSize >= maxBlockSize)
            {
                throw Exceptions.GetHeaderSizeOutOfRangeError();
            }

            //  checking if current header size supported by PartialFileReader
            if (!PartialFileReader.ValidateHeaderSize(headerSize))
            {
                throw Exceptions.GetInvalidHeaderSize();
            }

            //  creating file version on server
            Guid versionUID = PelridorRegularUpload.FunctionCreateVersion.Execute(
                BackupMethod.Partial,
                true,
                fileInfo,
                compressionMethod,
                uploadTaskInfo.TaskUID,
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);

            //  checking if partial backup is required
            bool forbidIdenticalVersions;

            if (comparisonResult.BackupMethod != null)
            {
                forbidIdenticalVersions = comparisonResult.BackupMethod == BackupMethod.Partial
                    && Constants.PartialVersionMaximumPartsCount >= comparisonResult.PartsCount
                    ? false
                    : true;
            }
            else
            {
                forbidIdenticalVersions = true;
            }
            
            //  creating Upload Partial Version Info object
            return new UploadPartialVersionInfo(
                fileInfo.Path,
                fileInfo.Size,
                fileInfo.CreationDate,
                fileInfo.ModificationDate,
                fileInfo.Attributes,
                compressionMethod,
                fileInfo.Metadata,
                forbidIdenticalVersions,
                uploadTaskInfo.EncryptionKey,
                headerSize,
                maxBlockSize,
                (ComparisonThreshold)uploadThreshold,
                (ComparisonAccuracyLevel)uploadAccuracy,
                versionUID);
        }

        /// <summary>
        /// Creates new partial rdiff file version on server
        /// </summary>
        /// <param name="fileInfo">information about local file from file system</param>
        /// <param name="backupMethod">backup method</param>
        /// <param name="compressionMethod">compression method</param>
        /// <param name="comparisonResult">comparison results for source file</param>
        /// <param name="uploadTaskInfo">upload task info</param>
        /// <param name="session">current user session</param>
        /// <returns>upload partial rdiff version info object contains all important properties</returns>
        public static UploadPartialRdiffVersionInfo CreatePartialRdiffVersion(
            LocalFileInfo fileInfo,
            BackupMethod backupMethod,
            CompressionMethod compressionMethod,
            IComparisonResult comparisonResult,
            UploadTaskInfo uploadTaskInfo,
            Session session)
        {
            //  creating file version on server
            Guid versionUID = PelridorRegularUpload.FunctionCreateVersion.Execute(
                backupMethod,
                true,
                fileInfo,
                compressionMethod,
                uploadTaskInfo.TaskUID,
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);

            //  checking if partial backup is required
            bool forbidIdenticalVersions;

            if (comparisonResult.BackupMethod != null)
            {
                forbidIdenticalVersions = comparisonResult.BackupMethod == backupMethod
                    ? false
                    : true;
            }
            else
            {
                forbidIdenticalVersions = true;
            }

            //  creating Upload Partial Version Info object
            return new UploadPartialRdiffVersionInfo(
                fileInfo.Path,
                fileInfo.Size,
                fileInfo.CreationDate,
                fileInfo.ModificationDate,
                fileInfo.Attributes,
                backupMethod,
                compressionMethod,
                fileInfo.Metadata,
                forbidIdenticalVersions,
                uploadTaskInfo.EncryptionKey,
                versionUID);
        }

        /// <summary>
        /// Get signature for specified file version
        /// </summary>
        /// <param name="uploadVersionInfo">upload version info object</param>
        /// <param name="uploadTaskInfo">upload task info object</param>
        /// <param name="repositoryCache">repository cache</param>
        /// <param name="session">current user session</param>
        /// <returns>returns previous version signature info</returns>
        public static SignatureInfo GetSignatureInfo(UploadPartialRdiffVersionInfo uploadVersionInfo, UploadTaskInfo uploadTaskInfo, RepositoryCache repositoryCache, Session session)
        {
            SignatureInfo signatureInfo;

            bool isCacheIncluded = false;
            if (repositoryCache != null)
            {
                isCacheIncluded = repositoryCache.IsHostIncluded(uploadTaskInfo.Host);
            }

            if (isCacheIncluded)
            {
                signatureInfo = repositoryCache.GetSignatureInfo(
                    uploadVersionInfo,
                    uploadTaskInfo.Host,
                    uploadTaskInfo.ProjectName,
                    session);
            }
            else
            {
                signatureInfo = PelridorPartialUpload.FunctionGetSignatureInfo.Execute(
                    uploadVersionInfo.VersionUID,
                    session,
                    RemoteRepository.defaultResponseTimeout,
                    RemoteRepository.defaultMaxSendAttempts);   
            }

            return signatureInfo;
        }

        /// <summary>
        /// Get signature extended info for specified file version
        /// </summary>
        /// <remarks>
        /// Method returns all blocks UID's from all versions
        /// </remarks>
        /// <param name="uploadVersionInfo">upload version info object</param>
        /// <param name="uploadTaskInfo">upload task info object</param>
        /// <param name="session">current user session</param>
        /// <returns>returns previous version signature info</returns>
        public static SignatureInfoExt GetSignatureInfoExt(UploadPartialRdiffVersionInfo uploadVersionInfo, UploadTaskInfo uploadTaskInfo, Session session)
        {
            return PelridorPartialUpload.FunctionGetSignatureInfoExt.Execute(
                uploadVersionInfo.VersionUID,
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);
        }

        /// <summary>
        /// Creates new data block to store partial file version
        /// </summary>
        /// <remarks>
        /// Data blocks holds the partial data. 
        /// Each data block linked to some version to combine file version on main download operations
        /// </remarks>
        /// <param name="uploadVersionInfo">upload version info object</param>
        /// <param name="session">current user session</param>
        /// <returns>returns data block info object as response from server</returns>
        public static DataBlockInfo CreateDataBlock(UploadVersionInfo uploadVersionInfo, Session session)
        {
            return PelridorUpload.FunctionCreateDataBlock.Execute(
                uploadVersionInfo,
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);
        }

        /// <summary>
        /// Creates new data blocks to store partial file version
        /// </summary>
        /// <remarks>
        /// Data blocks holds the partial data. 
        /// Each data block linked to some version to combine file version on main download operations
        /// </remarks>
        /// <param name="uploadVersionsInfo">upload version info object</param>
        /// <param name="session">current user session</param>
        /// <returns>returns data block info objects as response from server</returns>
        public static DataBlockInfo[] CreateDataBlocks(UploadVersionInfo[] uploadVersionsInfo, Session session)
        {
            return PelridorUpload.FunctionCreateDataBlock.Execute(
                uploadVersionsInfo,
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);
        }

        /// <summary>
        /// Returns status of specified data block
        /// </summary>
        /// <param name="dataBlockUID">server data block UID</param>
        /// <param name="session">current user session</param>
        /// <returns>returns status of data block</returns>
        public static DataBlockStatus GetDataBlockStatus(Guid dataBlockUID, Session session)
        {
            return PelridorUpload.FunctionGetDataBlockStatus.Execute(
                dataBlockUID,
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);
        }

        /// <summary>
        /// Uploads the binary content of data block to Remote Repository
        /// </summary>
        /// <param name="dataBlock">data block object</param>
        /// <param name="session">current user session</param>
        /// <returns>failed validation result or 'null' if validation succeeded</returns>
        public static DataBlockValidationResult UpdateDataBlock(DataBlock dataBlock, Session session)
        {
            return PelridorUpload.FunctionUpdateDataBlock.Execute(
                dataBlock,
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);
        }

        /// <summary>
        /// Uploads the binary content of several data blocks to Remote Repository
        /// </summary>
        /// <remarks>
        /// Experimental in some cases
        /// </remarks>
        /// <param name="dataBlocks">data blocks objects</param>
        /// <param name="session">current user session</param>
        /// <returns>failed validation results or 'null' if validation succeeded</returns>
        public static DataBlockValidationResult[] UpdateDataBlocks(DataBlock[] dataBlocks, Session session)
        {
            return PelridorUpload.FunctionUpdateDataBlock.Execute(
                dataBlocks,
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);
        }

        /// <summary>
        /// Updates regular version
        /// </summary>
        /// <param name="regularVersionUpdateInfo">update regular version info object</param>
        /// <param name="uploadTaskInfo">upload task info</param>
        /// <param name="repositoryCache">local repository cache</param>
        /// <param name="session">current user session</param>
        public static void UpdateRegularVersion(
            RegularVersionUpdateInfo regularVersionUpdateInfo,
            UploadTaskInfo uploadTaskInfo,
            RepositoryCache repositoryCache,
            Session session)
        {
            PelridorRegularUpload.FunctionUpdateRegularVersion.Execute(
                regularVersionUpdateInfo,
                uploadTaskInfo.TaskUID,
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);

            //  populate cache if needed
            if (repositoryCache != null &&
                repositoryCache.IsHostIncluded(uploadTaskInfo.Host))
            {
                repositoryCache.InsertVersion(
                    regularVersionUpdateInfo.UploadVersionInfo,
                    uploadTaskInfo,
                    regularVersionUpdateInfo.Size,
                    regularVersionUpdateInfo.Checksum,
                    1,
                    session);
            }
        }

        /// <summary>
        /// Updates regular versions
        /// </summary>
        /// <param name="regularVersionsUpdateInfo">update regular version info objects</param>
        /// <param name="uploadTaskInfo">upload task info</param>
        /// <param name="repositoryCache">local repository cache</param>
        /// <param name="session">current user session</param>
        public static void UpdateRegularVersions(
            RegularVersionUpdateInfo[] regularVersionsUpdateInfo,
            UploadTaskInfo uploadTaskInfo,
            RepositoryCache repositoryCache,
            Session session)
        {
            PelridorRegularUpload.FunctionUpdateRegularVersion.Execute(
                regularVersionsUpdateInfo,
                uploadTaskInfo.TaskUID,
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);

            //  populate cache if needed
            if (repositoryCache != null &&
                repositoryCache.IsHostIncluded(uploadTaskInfo.Host))
            {
                List<VersionChange> changes = new List<VersionChange>();

                foreach (var fileVersionInfo in regularVersionsUpdateInfo)
                {
                    changes.Add(new VersionChange(
                        fileVersionInfo.UploadVersionInfo,
                        uploadTaskInfo,
                        fileVersionInfo.Size,
                        fileVersionInfo.Checksum,
                        1));
                }

                repositoryCache.InsertVersions(changes.ToArray(), uploadTaskInfo, session);
            }
        }

        /// <summary>
        /// Updates partial version description on server when all file parts are uploaded
        /// </summary>
        /// <param name="size">current file size</param>
        /// <param name="updatedSize">updated file size</param>
        /// <param name="checksum">file checksum</param>
        /// <param name="filePartsOutput">updated file parts data</param>
        /// <param name="uploadVersionInfo">upload version info object</param>
        /// <param name="uploadTaskInfo">upload task info object</param>
        /// <param name="repositoryCache">local repository cache</param>
        /// <param name="session">current user session</param>
        public static void UpdatePartialVersion(
            Int64 size,
            Int64 updatedSize,
            string checksum,
            FilePartOutput[] filePartsOutput,
            UploadVersionInfo uploadVersionInfo,
            UploadTaskInfo uploadTaskInfo,
            RepositoryCache repositoryCache,
            Session session)
        {
            //  create list of data blocks UID's
            List<Guid> dataBlocksUIDs = new List<Guid>();
            foreach (FilePartOutput filePartOutput in filePartsOutput)
            {
                dataBlocksUIDs.Add(filePartOutput.DataBlockUID);
            }

            PelridorPartialUpload.FunctionUpdatePartialVersion.Execute(
                size,
                updatedSize,
                checksum,
                dataBlocksUIDs.ToArray(),
                uploadVersionInfo.VersionUID,
                uploadTaskInfo.TaskUID,
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);

            //  populate cache if needed
            if (repositoryCache != null &&
                repositoryCache.IsHostIncluded(uploadTaskInfo.Host))
            {
                repositoryCache.InsertPartialDataBlocks(
                    filePartsOutput,
                    uploadVersionInfo);

                repositoryCache.InsertVersion(
                    uploadVersionInfo,
                    uploadTaskInfo,
                    size,
                    checksum,
                    filePartsOutput.Length,
                    session);
            }
        }

        /// <summary>
        /// Updates partial rdiff version description on server when all file parts are uploaded
        /// </summary>
        /// <remarks>
        /// The difference between full 'update partial version' is last part that contains data blocks
        /// UIDs sequence, was changed to only one allowed new data block
        /// </remarks>
        /// <param name="size">current file size</param>
        /// <param name="updatedSize">updated file size</param>
        /// <param name="checksum">file checksum</param>
        /// <param name="signatureInfo">signature info object</param>
        /// <param name="newDataBlockInfo">new data block information</param>
        /// <param name="uploadVersionInfo">upload version info object</param>
        /// <param name="uploadTaskInfo">upload task info object</param>
        /// <param name="repositoryCache">local repository cache</param>
        /// <param name="session">current user session</param>
        public static void UpdatePartialRdiffVersion(
            Int64 size,
            Int64 updatedSize,
            string checksum,
            SignatureInfo signatureInfo,
            DataBlockInfo newDataBlockInfo,
            UploadPartialRdiffVersionInfo uploadVersionInfo,
            UploadTaskInfo uploadTaskInfo,
            RepositoryCache repositoryCache,
            Session session)
        {
            PelridorPartialUpload.FunctionUpdatePartialRdiffVersion.Execute(
                size,
                updatedSize,
                checksum,
                newDataBlockInfo.DataBlockUID,
                signatureInfo == null ? null : new Guid?(signatureInfo.VersionUID),
                uploadVersionInfo.VersionUID,
                uploadTaskInfo.TaskUID,
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);

            //  populate cache if needed
            if (repositoryCache != null &&
                repositoryCache.IsHostIncluded(uploadTaskInfo.Host))
            {
                repositoryCache.InsertPartialDataBlocks(
                    signatureInfo,
                    newDataBlockInfo,
                    uploadVersionInfo);

                repositoryCache.InsertVersion(
                    uploadVersionInfo,
                    uploadTaskInfo,
                    size,
                    checksum,
                    signatureInfo,
                    newDataBlockInfo,
                    session);
            }
        }
        #endregion ***********************************************************************************************************

        #region *************************************************** download operations **************************************************

        /// <summary>
        /// Returns regular restore information - list of data blocks links 
        /// </summary>
        /// <param name="version">version information</param>
        /// <param name="encryptionKey">encryption key, that contains checksum</param>
        /// <param name="session">current user session</param>
        /// <returns>returns regular version restore info</returns>
        public static RegularRestoreInfo GetRegularRestoreInfo(IVersionInfo version, EncryptionKey encryptionKey, Session session)
        {
            return PelridorRegularDownload.FunctionGetRegularRestoreInfo.Execute(
                version.VersionUID,
                encryptionKey.Checksum,
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);
        }

        /// <summary>
        /// Returns regular restore information - list of data blocks links for briefcase share member
        /// </summary>
        /// <param name="path">path of version</param>
        /// <param name="encryptionKey">encryption key, that contains checksum</param>
        /// <param name="share">briefcase share</param>
        /// <param name="session">current user session</param>
        /// <returns>returns regular version restore info</returns>
        public static RegularRestoreInfo GetBriefcaseShareRegularRestoreInfo(
            string path,
            EncryptionKey encryptionKey,
            BriefcaseShare share,
            Session session)
        {
            return RepositorySharing.FunctionGetBriefcaseShareRegularRestoreInfo.Execute(
                path,
                encryptionKey.Checksum,
                share,
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);
        }

        /// <summary>
        /// Returns partial restore information - list of data blocks links 
        /// </summary>
        /// <param name="version">version information</param>
        /// <param name="encryptionKey">encryption key, that contains checksum</param>
        /// <param name="session">current user session</param>
        /// <returns>returns partial version restore info</returns>
        public static PartialRestoreInfo GetPartialRestoreInfo(IVersionInfo version, EncryptionKey encryptionKey, Session session)
        {
            return PelridorPartialDownload.FunctionGetPartialRestoreInfo.Execute(
                version.VersionUID,
                encryptionKey.Checksum,
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);
        }

        /// <summary>
        /// Returns partial restore information - list of data blocks links for briefcase share member
        /// </summary>
        /// <param name="path">path of version</param>
        /// <param name="encryptionKey">encryption key, that contains checksum</param>
        /// <param name="share">briefcase share</param>
        /// <param name="session">current user session</param>
        /// <returns>returns partial version restore info</returns>
        public static PartialRestoreInfo GetBriefcaseSharePartialRestoreInfo(
            string path,
            EncryptionKey encryptionKey,
            BriefcaseShare share,
            Session session)
        {
            return RepositorySharing.FunctionGetBriefcaseSharePartialRestoreInfo.Execute(
                path,
                encryptionKey.Checksum,
                share,
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);
        }

        /// <summary>
        /// Returns partial rdiff restore information - list of data blocks links 
        /// </summary>
        /// <param name="version">version information</param>
        /// <param name="encryptionKey">encryption key, that contains checksum</param>
        /// <param name="session">current user session</param>
        /// <returns>returns partial rdiff version restore info</returns>
        public static PartialRdiffRestoreInfo GetPartialRdiffRestoreInfo(IVersionInfo version, EncryptionKey encryptionKey, Session session)
        {
            return PelridorPartialDownload.FunctionGetPartialRdiffRestoreInfo.Execute(
                version.VersionUID,
                encryptionKey.Checksum,
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);
        }
        #endregion ***********************************************************************************************************

        #region ******************************* Briefcase sharing ******************
        /// <summary>
        /// Creates briefcase share
        /// </summary>
        /// <param name="shareName">share name</param>
        /// <param name="memberName">share name</param>
        /// <param name="sharedPath">shared path</param>
        /// <param name="permissions">share sharing permissions</param>
        /// <param name="expirationDate">share expiration date</param>
        /// <param name="session">current user session</param>
        /// <returns>return owner briefcase share</returns>
        public static OwnerBriefcaseShare CreateBriefcaseShare(
            string shareName,
            string memberName,
            string sharedPath,
            SharingPermissions permissions,
            DateTime? expirationDate,
            Session session)
        {
            return RepositorySharing.FunctionCreateBriefcaseShare.Execute(
                shareName,
                memberName,
                sharedPath,
                permissions,
                expirationDate,
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);
        }

        /// <summary>
        /// Delete briefcase share
        /// </summary>
        /// <param name="share">briefcase share</param>
        /// <param name="session">current user session</param>
        public static void DeleteBriefcaseShare(
            OwnerBriefcaseShare share,
            Session session)
        {
            RepositorySharing.FunctionDeleteBriefcaseShare.Execute(
                share.ShareUID,
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);
        }

        /// <summary>
        /// Returns files owner's briefcase shares
        /// </summary>
        /// <param name="session">current user session</param>
        /// <returns>files briefcase shares</returns>
        public static OwnerBriefcaseShare[] GetOwnerBriefcaseShares(Session session)
        {
            return RepositorySharing.FunctionGetBriefcaseSharesOwnerList.Execute(
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);
        }

        /// <summary>
        /// Returns user's briefcase shares members
        /// </summary>
        /// <param name="session">current user session</param>
        /// <returns>returns briefcase shares user is member</returns>
        public static MemberBriefcaseShare[] GetMemberBriefcaseShares(Session session)
        {
            return RepositorySharing.FunctionGetBriefcaseSharesMemberList.Execute(
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);
        }

        /// <summary>
        /// Find briefcase share files paths
        /// </summary>
        /// <param name="pathPrefix">path prefix</param>
        /// <param name="topDirectoryOnly">defines if search must be applied to top directory only</param>
        /// <param name="filesOnly">defines if search result must contain files only</param>
        /// <param name="share">briefcase share</param>
        /// <param name="session">current user session</param>
        /// <returns>briefcase share files paths</returns>
        public static string[] FindBriefcaseShareFilesPaths(
            string pathPrefix,
            bool topDirectoryOnly,
            bool filesOnly,
            BriefcaseShare share,
            Session session)
        {
            return RepositorySharing.FunctionFindBriefcaseShareFilesPaths.Execute(
                pathPrefix,
                topDirectoryOnly,
                filesOnly,
                share,
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);
        }

        /// <summary>
        /// Find briefcase share files latest versions
        /// </summary>
        /// <param name="pathPrefix">path prefix</param>
        /// <param name="topDirectoryOnly">defines if search must be applied to top directory only</param>
        /// <param name="filesOnly">defines if search result must contain files only</param>
        /// <param name="share">briefcase share</param>
        /// <param name="session">current user session</param>
        /// <returns>briefcase share files latest versions</returns>
        public static IFileInfo[] FindBriefcaseShareLatestVersions(
            string pathPrefix,
            bool topDirectoryOnly,
            bool filesOnly,
            BriefcaseShare share,
            Session session)
        {
            return RepositorySharing.FunctionFindBriefcaseShareLatestVersions.Execute(
                pathPrefix,
                topDirectoryOnly,
                filesOnly,
                share,
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);
        }

        /// <summary>
        /// Returns encryption key for specified briefcase share
        /// </summary>
        /// <param name="share">briefcase share</param>
        /// <param name="session">current user session</param>
        /// <returns>briefcase share encryption key</returns>
        public static BriefcaseShareEncryptionKey GetBriefcaseShareEncryptionKey(BriefcaseShare share, Session session)
        {
            RepositorySharing.BriefcaseShareEncryptionSettings encryptionSettings = RepositorySharing.FunctionGetBriefcaseShareEncryptionSettings.Execute(
                share,
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);

            EncryptionKey encryptionKey;

            if (encryptionSettings.EncryptionMethod == EncryptionMethod.AccountPasswordGeneratedKey)
            {
                encryptionKey = new SharedEncryptionKey(encryptionSettings.EncryptionKeyPassword, encryptionSettings.EncryptionKeySalt);
            }
            else
            {
                encryptionKey = new EmptyEncryptionKey();
            }

            BriefcaseShareEncryptionKey briefcaseShareEncryptionKey = new BriefcaseShareEncryptionKey(encryptionKey, encryptionSettings.EncryptionKeySalt);
            
            return briefcaseShareEncryptionKey;
        }

        /// <summary>
        /// Returns latest version of briefcase share file
        /// </summary>
        /// <param name="path">path of file</param>
        /// <param name="share">briefcase share</param>
        /// <param name="session">current user session</param>
        /// <returns>briefcase share file latest version</returns>
        public static IVersionInfo GetBriefcaseShareFileLatestVersion(
           string path,
           BriefcaseShare share,
           Session session)
        {
            return RepositorySharing.FunctionGetBriefcaseShareFileLatestVersion.Execute(
                path,
                share,
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);
        }
        #endregion *************************************************************
        #region *************************************************** repository cache ***************************************************
        /// <summary>
        /// Constructor for repository cache
        /// </summary>
        /// <param name="physicalHost">specific physical host</param>
        /// <param name="autoUpdate">update cache from remote repository automatically</param>
        /// <param name="workingDirectory">working directory to store the cache</param>
        /// <param name="session">current user session</param>
        /// <returns>cache object</returns>
        public static RepositoryCache CreateCache(PhysicalHost physicalHost, bool autoUpdate, string workingDirectory, Session session)
        {
            //  reading the last timestamps from server
            Timestamps timestamps = PelridorGeneral.FunctionGetTimestamps.Execute(
                session,
                RemoteRepository.defaultResponseTimeout,
                RemoteRepository.defaultMaxSendAttempts);
            
            //  creating cache instance based on the account properties
            return new RepositoryCache(
                workingDirectory,
                physicalHost,
                autoUpdate,
                timestamps.HostsTimestampUTC,
                timestamps.PropertiesTimestampUTC,
                timestamps.VersionsTimestampUTC,
                session);
        }

        /// <summary>
        /// Force remote data timestamps synchronization on specified cache
        /// </summary>
        /// <param name="repositoryCache">repository cache</param>
        /// <param name="session">current user session</param>
        public static void RefreshTimestamps(RepositoryCache repositoryCache, Session session)
        {
            if (repositoryCache != null)
            {
                //  reading the last timestamps from server
                Timestamps timestamps = PelridorGeneral.FunctionGetTimestamps.Execute(
                    session,
                    RemoteRepository.defaultResponseTimeout,
                    RemoteRepository.defaultMaxSendAttempts);

                //  updating remote timestamps
                repositoryCache.UpdateRemoteTimestamps(
                    timestamps.HostsTimestampUTC,
                    timestamps.PropertiesTimestampUTC,
                    timestamps.VersionsTimestampUTC);
            }
            else
            {
                throw Exceptions.GetCacheDisabled();
            }
        }
        #endregion *********************************************************************************************************
    }
}
