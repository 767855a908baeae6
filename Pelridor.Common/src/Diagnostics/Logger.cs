using System;
using System.IO;


namespace Pelridor.Common.Diagnostics
{
	#region Enum declaration

    public enum FunctionType
	{
		#region Authentication functionality

		/// <summary>
		/// Authenticate function.
		/// </summary>
		FunctionAuthenticate = 0,
		/// <summary>
		/// ChangePassword function.
		/// </summary>
		FunctionChangePassword = 1,

		#endregion

		#region General repository functionality

		/// <summary>
		/// GetCapacity function.
		/// </summary>
		FunctionGetCapacity = 10,
		/// <summary>
		/// GetUsedSpace function.
		/// </summary>
		FunctionGetUsedSpace = 11,
		/// <summary>
		/// GetProductKeyInfo function.
		/// </summary>
		FunctionGetProductKeyInfo = 12,
		/// <summary>
		/// GetLicenseType function.
		/// </summary>
		FunctionGetLicenseType = 13,
		/// <summary>
		/// GetAccountStatistics function.
		/// </summary>
		FunctionGetAccountStatistics = 14,
		/// <summary>
		/// GetAccountProperties function.
		/// </summary>
		FunctionGetAccountProperties = 15,
		/// <summary>
		/// GetTimestamps function.
		/// </summary>
		FunctionGetTimestamps = 16,
		/// <summary>
		/// GetCurrentTime function.
		/// </summary>
		FunctionGetCurrentTime = 17,
		/// <summary>
		/// SetSessionProperties function.
		/// </summary>
		FunctionSetSessionProperties = 18,
		/// <summary>
		/// GetAccountExpirationDate function.
		/// </summary>
		FunctionGetAccountExpirationDateUTC = 19,
		/// <summary>
		/// GetProjectsList function.
		/// </summary>
		FunctionGetProjectsList = 20,
		/// <summary>
		/// GetTimelinesList function.
		/// </summary>
		FunctionGetTimelinesList = 21,
		/// <summary>
		/// UpdateScheduledTasks function.
		/// </summary>
		FunctionUpdateScheduledTasks = 22,
		/// <summary>
		/// GetScheduledTasksInfo function.
		/// </summary>
		FunctionGetScheduledTasksInfo = 23,
		/// <summary>
		/// CreateUserLog function.
		/// </summary>
		FunctionCreateUserLog = 24,

		#endregion

		#region Version functionality
		/// <summary>
		/// GetVersionsList function.
		/// </summary>
		FunctionGetVersionsList = 30,
		/// <summary>
		/// GetLatestVersionsList function.
		/// </summary>
		FunctionGetLatestVersionsList = 31,
		/// <summary>
		/// GetAllLatestVersionsList function.
		/// </summary>
		FunctionGetAllLatestVersionsList = 32,
		/// <summary>
		/// GetVersionsListChanges function.
		/// </summary>
		FunctionGetVersionsListChanges = 33,
		/// <summary>
		/// GetFileVersionsList function.
		/// </summary>
		FunctionGetFileVersionsList = 34,
		/// <summary>
		/// GetVersionInfo function.
		/// </summary>
		FunctionGetVersionInfo = 35,
		/// <summary>
		/// GetFileComparisonInfo function.
		/// </summary>
		FunctionGetFileComparisonInfo = 36,
		/// <summary>
		/// GetVersionEncryptionMethod function.
		/// </summary>
		FunctionGetVersionEncryptionMethod = 37,
		/// <summary>
		/// Find version id based on :VersionsId,FileId,FileVersionId
		/// </summary>
		FunctionFindVersion = 38,
		/// <summary>
		/// GetIsFileExist
		/// </summary>
		FunctionGetIsFileExist = 39,
		/// <summary>
		/// GetFileLatestVersion
		/// </summary>
		FunctionGetFileLatestVersion = 40,
		/// <summary>
		/// GetVersionsCount function.
		/// </summary>
		FunctionGetVersionsCount = 41,
		/// <summary>
		/// GetVersionsRanges function.
		/// </summary>
		FunctionGetVersionsRanges = 42,

		/// <summary>
		/// DuplicateLatestVersion function.
		/// </summary>
		FunctionDuplicateLatestVersion = 50,
		/// <summary>
		/// CopyVersion function.
		/// </summary>
		FunctionCopyVersion = 51,
		/// <summary>
		/// DeleteVersion function.
		/// </summary>
		FunctionDeleteVersion = 52,
        /// <summary>
        /// DeleteFileVersions
        /// </summary>
		FunctionDeleteFileVersions = 53,
        /// <summary>
        /// Delete versions of all files within given directory
        /// </summary>
        FunctionDeleteFilesVersions = 54,
		#endregion

		#region Host functionality

		/// <summary>
		/// CreateHost function.
		/// </summary>
		FunctionCreateHost = 60,
		/// <summary>
		/// RenameHost function.
		/// </summary>
		FunctionRenameHost = 61,
		/// <summary>
		/// DeleteHost function.
		/// </summary>
		FunctionDeleteHost = 62,
		/// <summary>
		/// GetHostsList function.
		/// </summary>
		FunctionGetHostsList = 63,
		/// <summary>
		/// GetHostsLimit function.
		/// </summary>
		FunctionGetHostsLimit = 64,
		/// <summary>
		/// SetHostSettings function.
		/// </summary>
		FunctionSetHostSettings = 65,
		/// <summary>
		/// GetHostSettings function.
		/// </summary>
		FunctionGetHostSettings = 66,
		/// <summary>
		/// GetHostSettingsTimestamps function.
		/// </summary>
		FunctionGetHostSettingsTimestamps = 67,

		#endregion

		#region Encryption functionality

		/// <summary>
		/// GetEncryptionSettings function.
		/// </summary>
		FunctionGetEncryptionSettings = 70,
		/// <summary>
		/// SetEncryptionSettings function.
		/// </summary>
		FunctionSetEncryptionSettings = 71,

		#endregion
	 
		#region Version Limit functionality

		/// <summary>
		/// GetVersionsLimit function.
		/// </summary>
		FunctionGetVersionsLimit = 72,
		/// <summary>
		/// SetVersionsLimit function.
		/// </summary>
		FunctionSetVersionsLimit = 73,
        /// <summary>
        /// SetRetentionsInfo function.
        /// </summary>
        FunctionSetRetentionsInfo = 74,

		#endregion

		#region Briefcase functionality

		/// <summary>
		/// CreateBriefcase function.
		/// </summary>
		FunctionCreateBriefcase = 80,
		/// <summary>
		/// GetBriefcaseSettings function.
		/// </summary>
		FunctionGetBriefcaseSettings = 81,
		/// <summary>
		/// DeleteBriefcase function.
		/// </summary>
		FunctionDeleteBriefcase = 82,
		/// <summary>
		/// CreateVirtualHost function.
		/// </summary>
		FunctionCreateVirtualHost = 83,
		/// <summary>
		/// RenameVirtualHost function.
		/// </summary>
		FunctionRenameVirtualHost = 84,
		/// <summary>
		/// DeleteVirtualHost function.
		/// </summary>
		FunctionDeleteVirtualHost = 85,

		#endregion

		#region Repository functionality

		/// <summary>
		/// CleanupRepository function.
		/// </summary>
		FunctionCleanupRepository = 100,
		/// <summary>
		/// GetIsSuperUser function.
		/// </summary>
		FunctionGetIsSuperUser = 110,

		#endregion

		#region Upload Task functionality

		/// <summary>
		/// CreateUploadTask function.
		/// </summary>
		FunctionCreateUploadTask = 120,
		/// <summary>
		/// GetUploadTaskStatus function.
		/// </summary>
		FunctionGetUploadTaskStatus = 121,
		/// <summary>
		/// CloseUploadTask function.
		/// </summary>
		FunctionCloseUploadTask = 122,

		#endregion

		#region Creation/Update Version functionality

		/// <summary>
		/// CreateEmptyVersion function. 
		/// </summary>
		FunctionCreateEmptyVersion = 130,
		/// <summary>
		/// CreateRegularVersion function. 
		/// </summary>
		FunctionCreateRegularVersion = 131,
		/// <summary>
		/// CreatePartialVersion function. 
		/// </summary>
		FunctionCreatePartialVersion = 132,
		/// <summary>
		/// UpdateRegularVersion function.
		/// </summary>
		FunctionUpdateRegularVersion = 133,
		/// <summary>
		/// UpdatePartialVersion function.
		/// </summary>
		FunctionUpdatePartialVersion = 134,
		/// <summary>
		/// CreateVersion function.
		/// </summary>
		FunctionCreateVersion = 135,
		/// <summary>
		/// GetSignatureInfo function.
		/// </summary>
		FunctionGetSignatureInfo = 136,
		/// <summary>
		/// UpdatePartialRdiffVersion function.
		/// </summary>
		FunctionUpdatePartialRdiffVersion = 137,

		#endregion

		#region Data Block functionality

		/// <summary>
		/// GetDataDescriptionCollection function.
		/// </summary>
		FunctionGetDataDescriptionCollection = 150,

		/// <summary>
		/// CreateDataBlock function.
		/// </summary>
		FunctionCreateDataBlock = 170,
		/// <summary>
		/// GetDataBlockStatus function.
		/// </summary>
		FunctionGetDataBlockStatus = 171,
		/// <summary>
		/// UpdateRegularDataBlock function.
		/// </summary>
		FunctionUpdateRegularDataBlock = 172,
		/// <summary>
		/// UpdatePartialDataBlock function.
		/// </summary>
		FunctionUpdatePartialDataBlock = 173,
		/// <summary>
		/// UpdateDataBlock function.
		/// </summary>
		FunctionUpdateDataBlock = 174,

		#endregion

		#region Restore functionality

		/// <summary>
		/// GetRegularRestoreInfo function.
		/// </summary>
		FunctionGetRegularRestoreInfo = 200,
		/// <summary>
		/// GetPartialRestoreInfo function.
		/// </summary>
		FunctionGetPartialRestoreInfo = 201,
		/// <summary>
		/// GetBriefcaseShareRegularRestoreInfo function.
		/// </summary>
		FunctionGetBriefcaseShareRegularRestoreInfo = 202,
		/// <summary>
		/// GetBriefcaseSharePartialRestoreInfo function.
		/// </summary>
		FunctionGetBriefcaseSharePartialRestoreInfo = 203,
		/// <summary>
		/// GetPartialRdiffRestoreInfo function.
		/// </summary>
		FunctionGetPartialRdiffRestoreInfo = 204,

		#endregion

		#region Search functionality

		/// <summary>
		/// FindFilesPaths function.
		/// </summary>
		FunctionFindFilesPaths = 300,
		/// <summary>
		/// FindLatestVersions function.
		/// </summary>
		FunctionFindLatestVersions = 301,

		#endregion

		#region Briefcase Share functionality

		/// <summary>
		/// CreateBriefcaseShare function.
		/// </summary>
		FunctionCreateBriefcaseShare = 400,
		/// <summary>
		/// DeleteBriefcaseShare function.
		/// </summary>
		FunctionDeleteBriefcaseShare = 401,
		/// <summary>
		/// GetBriefcaseSharesOwnerList function.
		/// </summary>
		FunctionGetBriefcaseSharesOwnerList = 402,
		/// <summary>
		/// GetBriefcaseSharesMemberList function.
		/// </summary>
		FunctionGetBriefcaseSharesMemberList = 403,
		/// <summary>
		/// GetBriefcaseShareEncryptionSettings function.
		/// </summary>
		FunctionGetBriefcaseShareEncryptionSettings = 404,

		#endregion

		#region Session functionality

		/// <summary>
		/// CloseSession function.
		/// </summary>
		FunctionCloseSession = 1999,

		#endregion

		#region Stream functionality

		/// <summary>
		/// UploadData function.
		/// </summary>
		FunctionUploadData = 1000,
		/// <summary>
		/// DownloadData function.
		/// </summary>
		FunctionDownloadData = 1001,
		/// <summary>
		/// GetDataSize function.
		/// </summary>
		FunctionGetDataSize = 1002,

		#endregion

		#region CC functionality

		/// <summary>
		/// CreateAccountStorageProperties function.
		/// </summary>
		FunctionCreateAccountStorageProperties = 2100,

        /// <summary>
        /// Account host
        /// </summary>
        FunctionAccountHost = 2501,

        /// <summary>
        /// Get host info ext
        /// </summary>
        FunctionGetHostInfoExt = 2502,

        /// <summary>
        /// Login to CC
        /// </summary>
        FunctionLoginToCC = 2503,

        /// <summary>
        /// Get storages
        /// </summary>
        FunctionGetStorages = 2504,

        /// <summary>
        /// Save storage
        /// </summary>
        FunctionSaveStorage = 2505,

        /// <summary>
        /// Get storages priority
        /// </summary>
        FunctionGetStoragePriority = 2506,

        /// <summary>
        /// Get user info to tree view
        /// </summary>
        FunctionGetUserInfoToTreeView = 2507,

        /// <summary>
        /// Get account info
        /// </summary>
        FunctionGetAccount = 2508,

        /// <summary>
        /// Search account
        /// </summary>
        FunctionSearchAccount = 2509,

        /// <summary>
        /// Get logs from host
        /// </summary>
        FunctionGetLogsFromHost = 2510,

        /// <summary>
        /// Get amount of uploaded
        /// </summary>
        FunctionAmountOfUploaded = 2511,

        /// <summary>
        /// Get account by product id
        /// </summary>
        FunctionGetAccountByProductId = 2512,

        /// <summary>
        /// Get updateSize from datablocks
        /// </summary>
        FunctionGetUpdateSizeFromDatablocksTable = 2513,

        /// <summary>
        /// Get latest version
        /// </summary>
        FunctionGetVersionAndFile = 2514,

        /// <summary>
        /// Get account by last activity date
        /// </summary>
        FunctionGetAccountByLastActivityDateUTC = 2515,

        /// <summary>
        /// Get account with active tasks
        /// </summary>
        FunctionGetAccountWithActiveTask = 2516,

        /// <summary>
        /// Update settings.xml
        /// </summary>
        FunctionUpdateSettingsXML = 2517,

        /// <summary>
        /// Get API key
        /// </summary>
        FunctionGetApiKey = 2518,

        /// <summary>
        /// Get API token
        /// </summary>
        FunctionGetApiToken = 2519,

        /// <summary>
        /// Get time zones
        /// </summary>
        FunctionGetTimeZones = 2520,

        /// <summary>
        /// Delete API token
        /// </summary>
        FunctionDeleteAPIToken = 2521,

        /// <summary>
        /// Get products
        /// </summary>
        FunctionGetProducts = 2522,

        /// <summary>
        /// Get currencies
        /// </summary>
        FunctionGetCurrencies = 2523,

        /// <summary>
        /// Get languages
        /// </summary>
        FunctionGetLanguages = 2524,

        /// <summary>
        /// Create licence
        /// </summary>
        FunctionCreateLicence = 2525,

        /// <summary>
        /// Create user
        /// </summary>
        FunctionCreateUser = 2526,

        /// <summary>
        /// Get reseller
        /// </summary>
        FunctionGetResellerInfo = 2527,

        /// <summary>
        /// Create billing licence
        /// </summary>
        FunctionCreateBillingLicence = 2528,

        /// <summary>
        /// Get services name
        /// </summary>
        FunctionGetNameOfServices = 2529,

        /// <summary>
        /// Get files
        /// </summary>
        FunctionGetFiles = 2530,

        /// <summary>
        /// Get logs
        /// </summary>
        FunctionGetLogsSB = 2531,

        /// <summary>
        /// Get statistic of logs for reseller
        /// </summary>
        FunctionGetStatisticsOfLogs = 2532,

        /// <summary>
        /// Get account info for dashboard
        /// </summary>
        FunctionGetAccountInfoDashboard = 2533,

        /// <summary>
        /// Get user info
        /// </summary>
        FunctionGetUserInfoAPI = 2534,

        /// <summary>
        /// Delete user
        /// </summary>
        FunctionDeleteUser = 2535,

        /// <summary>
        /// Disable account
        /// </summary>
        FunctionDisableAccount = 2536,

        /// <summary>
        /// Enable account
        /// </summary>
        FunctionEnableAccount = 2537,

        /// <summary>
        /// Change users capacity
        /// </summary>
        FunctionChangeUserCapacity = 2538,

        /// <summary>
        /// Change user password
        /// </summary>
        FunctionChangeUserPassword = 2539,

        /// <summary>
        /// Get hosts info
        /// </summary>
        FunctionGetHostsName = 2540,

        /// <summary>
        /// Get valid from and valid to of account
        /// </summary>
        FunctionGetTimeValidFromValidTo = 2541,

        /// <summary>
        /// Create reseller with API token
        /// </summary>
        FunctionCreateResellerAPI = 2542,

        /// <summary>
        /// Get list of resellers with his parameters info
        /// </summary>
        FunctionGetResellerInfoAPI = 2543,

        /// <summary>
        /// Check id storage is available
        /// </summary>
        FunctionIsStorageAvailable = 2544,

        /// <summary>
        /// Update project status
        /// </summary>
        FunctionUpdateProjectStatusId = 2545,

        /// <summary>
        /// Get last 20 users 
        /// </summary>
        FunctionGetNewUsersLogs = 2546,

        /// <summary>
        /// Get scheduled project details
        /// </summary>
        FunctionGetScheduledProjectsDetails = 2547,

        /// <summary>
        /// Set remote management port
        /// </summary>
        FunctionSetRemoteManagement = 2548,

        /// <summary>
        /// Get remote commands
        /// </summary>
        FunctionGetRemoteCommands = 2549,

        /// <summary>
        /// Send remote command
        /// </summary>
        FunctionSendRemoteCommand = 2550,

        /// <summary>
        /// Get all accounts with settings "remindExpireEmail"=True and last email sending is later than 0 days
        /// </summary>
        FunctionAdvancedSearchAccountsByDate = 2551,

        /// <summary>
        /// Get all accounts with errors
        /// </summary>
        FunctionAdvancedSearchAccountsByNumOfErrors = 2552,

        /// <summary>
        /// Get all accounts with used space over "n" % its licence
        /// </summary>
        FunctionAdvancedSearchAccountsByUsedSpace = 2553,

        /// <summary>
        /// Create client
        /// </summary>
        FunctionCreateClient = 2554,

        /// <summary>
        /// Update the disc space for a client
        /// </summary>
        FunctionUpdateAccountStorageProperties = 2555,

        /// <summary>
        /// Get remote management port
        /// </summary>
        FunctionGetRemoteManagement = 2556,

        /// <summary>
        /// Get all existing licences in database
        /// </summary>
        FunctionGetLicences = 2557,

        /// <summary>
        /// Get system properties
        /// </summary>
        FunctionGetSystemProperties = 2558,

        /// <summary>
        /// Change e-mail for an account id
        /// </summary>
        FunctionChangeAccountEmail = 2559,

        /// <summary>
        /// Get e-mail address by account ID
        /// </summary>
		FunctionGetEmailByAccountId = 2560,

        /// <summary>
        /// Disable or enable account
        /// </summary>
        FunctionDisableOrEnableAccount = 2561,

        /// <summary>
        /// Create group mono
        /// </summary>
        FunctionAddGroupMono = 2562,

        /// <summary>
        /// Delete user mono
        /// </summary>
        FunctionDeleteUserMono = 2563,

        /// <summary>
        /// Disable group mono
        /// </summary>
        FunctionDisableGroupMono = 2564,

        /// <summary>
        /// Enable group mono
        /// </summary>
        FunctionEnableGroupMono = 2565,

        /// <summary>
        /// Get used hosts
        /// </summary>
        FunctionGetUsedHostsMono = 2566,

        /// <summary>
        /// Delete group mono
        /// </summary>
        FunctionDeleteGroupMono = 2567,

        /// <summary>
        /// Clean up DB mono
        /// </summary>
        FunctionCleanUpDBMono = 2568,

        /// <summary>
        /// Get cleanup manager properties
        /// </summary>
        FunctionGetCleanupManagerProperties = 2569,

        /// <summary>
        /// Create UserSession
        /// </summary>
        FunctionCreateUserSession = 2570,

        /// <summary>
        /// Create client syvafen
        /// </summary>
        FunctionCreateClientSyvafen = 2571,

        FunctionRunBackupSyvafen = 2572,

        /// <summary>
        /// Check if client exist
        /// </summary>
        FunctionIsClientExistSyvafen = 2573,

        /// <summary>
        /// Change to another reseller
        /// </summary>
        FunctionChangeReseller = 2574,

        /// <summary>
        /// Change mono client password
        /// </summary>
        FunctionChangeClientPasswordMono = 2575,

        /// <summary>
        /// Get cryptographic key details
        /// </summary>
        FunctionGetEncryptionKeyDetails = 2576,

        /// <summary>
        /// Get current version from the database
        /// </summary>
        FunctionGetServerVersion = 2577,

        /// <summary>
        /// Change mono group password
        /// </summary>
        FunctionChangeGroupPasswordMono = 2578,

        /// <summary>
        /// Get client heart beat
        /// </summary>
        FunctionGetClientHeartBeat = 2579,

        /// <summary>
        /// Send server logs
        /// </summary>
        FunctionSendServerLogs = 2580,

        /// <summary>
        /// Enter license key from activation code
        /// </summary>
        FunctionEnterLicenseKey = 2581,

        /// <summary>
        /// Get QNAP serial number
        /// </summary>
        FunctionGetQNAPSerialNumber = 2582,

        /// <summary>
        /// Get server license parameters
        /// </summary>
        FunctionGetServerLicenseParameters = 2583,

        /// <summary>
        /// Sign in to QNAP
        /// </summary>
        FunctionQnapAuthenticate = 2584,

        /// <summary>
        /// Get shared folders and disks on Qnap
        /// </summary>
        FunctionGetSharedFoldersAndDisksOnQnap = 2585,

        /// <summary>
        /// Create shared folder on Qnap
        /// </summary>
        FunctionCreateSharedFolderOnQnap = 2586,

		#endregion

		#region TemporaryMode functionality
		
		/// <summary>
		/// CreateTemporaryStorageProperties function.
		/// </summary>
		CreateTemporaryStorageProperties = 3100,

		#endregion

		#region Storage functionality

		/// <summary>
		/// GetAccountStorageProperties function.
		/// </summary>
        GetAccountStorageProperties = 3101,

		#endregion

		#region Http message functionality

		/// <summary>
		/// MakeRequest function.
		/// </summary>
		FunctionMakeRequest = 4000,
		/// <summary>
		/// Convert function.
		/// </summary>
		FunctionConvert = 4001,

		#endregion

		#region Common Storage functionality

		/// <summary>
		/// CloseStream function.
		/// </summary>
		FunctionCloseStream = 4100,

		#endregion

		#region DataStores service functionality

		/// <summary>
		/// GetServiceStatistics function.
		/// </summary>
		FunctionGetServiceStatistics = 6000,
		/// <summary>
		/// GetDataStoresList function.
		/// </summary>
		FunctionGetDataStoresList = 6001,

		#endregion

		/// <summary>
		/// Execute function.
		/// </summary>
		FunctionExecute = 9000,

		/// <summary>
		/// DeleteVersionByPaths function.
		/// </summary>
		FunctionDeleteVersionByPaths = 9010,
		/// <summary>
		/// GetResellerId function.
		/// </summary>
		FunctionGetResellerId = 9011,

		/// <summary>
		/// Unknown function.
		/// </summary>
		FunctionChangeAccountCapacity = 9100,
		FunctionChangeAccountPasswordFunctionInDB = 9101,
		FunctionChangeEmailServer = 9102,
		FunctionChangeLanguageOfEmailReports = 9103,
		FunctionChangeLastSessionStatus = 9104,
		FunctionChangeResellerEmail = 9105,
		FunctionCheckPwdHash = 9106,
		FunctionCreateDirectory = 9107,
		FunctionCreateTemplate = 9108,
		FunctionCreateUserForSuperUser = 9109,
		FunctionDeleteNormalUser = 9110,
		FunctionDeleteStorage = 9111,
		FunctionGetAccountByName = 9112,
		FunctionGetAccountInfoByNameOrIDFunctionInDB = 9113,
		FunctionGetActiveDevices = 9114,
		FunctionGetActualHostSettings = 9115,
		FunctionGetAllHosts = 9116,
		FunctionGetCurrentEmailServer = 9117,
		FunctionGetDailyDeviceStats = 9118,
		FunctionGetDatabaseDetails = 9119,
		FunctionGetDirectories = 9120,
		FunctionGetDisksOnQnap = 9121,
		FunctionGetListOfHostsOnLan = 9122,
		FunctionGetLogOfRunningProjectFromHost = 9123,
		FunctionGetProjectsTemplates = 9124,
		FunctionGetResellerInfoBySuperUserName = 9125,
		FunctionGetResellersTree = 9126,
		FunctionGetSharedFolderByNameOnQnap = 9127,
		FunctionGetSharedFolderByPathOnQnap = 9128,
		FunctionGetSharedFoldersFromComputer = 9129,
		FunctionHowManyAccountsLeftInProduct = 9130,
		FunctionIsDirectoryEmpty = 9131,
		FunctionIsRemoteCommandEmpty = 9132,
		FunctionIsTheRootPasswordWasChanged = 9133,
		FunctionModifyTemplate = 9134,
		FunctionRemoveTemplate = 9135,
		FunctionUnknown = 9999,
		None = -1,
		Convert = 9001,
		HttpProtocol = 9002,
		ExecuteDataTransferFunction = 9003,
		BWManager = 9004,
		PatchPartialFileValidation = 9005,
		FunctionGetTimelinesListByPath = 9006,
		FunctionGetVersionsListByTaskId = 9007,
		FunctionGetUserPermissions = 9008,
		FunctionIsEvteToAvailableInLicense = 9009,
		FunctionIsHyperVAvailableInLicense = 9010,
	}

	public enum ModuleType
	{
		Client = 10,
		Server = 60,
		ClientApplication = 11,
		ClientService = 12,
		BTService = 13,
		ClientFileSystem = 14,
		PelridorClientFileSystem = ClientFileSystem,
		ClientNet = 15,
		NetClient = ClientNet,
		ClientNetModule = ClientNet,
		CSService = ClientService
	}

	#endregion
}
