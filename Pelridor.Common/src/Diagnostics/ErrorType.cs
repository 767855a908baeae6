namespace Pelridor.Common.Diagnostics
{
    /// <summary>
    /// Defines various error types.
    /// </summary>
    public enum ErrorType
    {
        #region [Common service errors]

        /// <summary>
        /// The operation was successful.
        /// </summary>
        Success = 0,
        /// <summary>
        /// There is an invalid or missing operation parameter.
        /// </summary>
        InvalidParameter = 1,

        #endregion
        #region [Authentication errors]

        /// <summary>
        /// Invalid username or password.
        /// </summary>
        InvalidUserNameOrPassword = 1000,
        /// <summary>
        /// User has not been authenticated.
        /// </summary>
        UserNotAuthenticated = 1001,
        /// <summary>
        /// Invalid password, authentication failed.
        /// </summary>
        InvalidPassword = 1002,
        /// <summary>
        /// Product key has expired.
        /// </summary>
        ProductKeyNotActive = 1003,
        /// <summary>
        /// User account is not activated.
        /// </summary>
        AccountNotActive = 1004,
        /// <summary>
        /// User account is disabled or deleted.
        /// </summary>
        AccountDisabledOrDeleted = 1005,
        /// <summary>
        /// Unable to determine the user account's license type.
        /// </summary>
        UnableToFindLicenseType = 1006,
        /// <summary>
        /// Uploading file is not allowed, because the configured product key has expired.
        /// </summary>
        ProductKeyUploadNotAllowed = 1007,
        /// <summary>
        /// There is not enough quota available for the configured product key.
        /// </summary>
        NotEnoughFreeSpace = 1008,
        /// <summary>
        /// Invalid console service key.
        /// </summary>
        InvalidUserNameOrApiKey = 1009,
        /// <summary>
        /// Invalid user name.
        /// </summary>
        InvalidUserName = 1010,

        #endregion
        #region [Encryption settings errors]
        /// <summary>
        /// Token encryption settings have already been defined.
        /// </summary>
        EncryptionSettingsAlreadyDefined = 1100,
        /// <summary>
        /// Cannot decrypt the encrypted PEM block (possibly due to violation of the pre-defined formatting conventions).
        /// </summary>
        EncryptionSettingsError = 1101,

        #endregion
        #region [Resource not found errors]

        /// <summary>
        /// The host was not found.
        /// </summary>
        HostNotFound = 1200,
        /// <summary>
        /// The version was not found.
        /// </summary>
        VersionNotFound = 1201,
        /// <summary>
        /// The file was not found.
        /// </summary>
        FileNotFound = 1202,
        /// <summary>
        /// The task was not found.
        /// </summary>
        TaskNotFound = 1203,
        /// <summary>
        /// The data block was not found.
        /// </summary>
        DataBlockNotFound = 1204,
        /// <summary>
        /// Host already exists.
        /// </summary>
        HostAlreadyExist = 1205,
        /// <summary>
        /// The signature version was not found.
        /// </summary>
        SignatureVersionNotFound = 1206,

        #endregion
        #region [Account service errors]

        /// <summary>
        /// The maximum number of allowed hosts was exceeded.
        /// </summary>
        HostsLimitExceeded = 1300,

        #endregion

        #region [Briefcase service errors]

        /// <summary>
        /// Briefcase has not yet been created.
        /// </summary>
        BriefcaseNotCreated = 1400,
        /// <summary>
        /// Briefcase has already been created.
        /// </summary>
        BriefcaseAlreadyCreated = 1401,
        /// <summary>
        /// Not all private data blocks could be shared because the Encryption Key Sharing was disabled.
        /// </summary>
        BriefcaseEncryptionKeySharingNotAllowed = 1402,

        #endregion
        #region [Data service errors]

        /// <summary>
        /// Unable to close upload task.
        /// </summary>
        UnableToCloseTask = 1500,

        #endregion
        #region [Share service errors]

        /// <summary>
        /// The share was not found.
        /// </summary>
        ShareNotFound = 1600,
        /// <summary>
        /// Invalid share member name.
        /// </summary>
        InvalidMemberName = 1601,
        /// <summary>
        /// The host does not have permission to access the share member.
        /// </summary>
        ShareAccessDenied = 1602,
        /// <summary>
        /// The host does not have permission to access the data block.
        /// </summary>
        DataBlockAccessDenied = 1603,

        #endregion

        #region [Authorization Service errors]

        /// <summary>
        /// Access Denied.
        /// </summary>
        AccessDenied = 1700,

        #endregion

        #region [Token Service errors]

        /// <summary>
        /// Token was not found.
        /// </summary>
        TokenNotFound = 1800,

        #endregion

        #region [Enterprise server errors]

        /// <summary>
        /// Unable to assign data store, all servers are busy.
        /// </summary>
        UnableToAssignDataStore = 2000,
        /// <summary>
        /// The database returned an error or was not able to process the request.
        /// </summary>
        ServerDatabaseError = 2001,
        /// <summary>
        /// No data block unique identifiers have been provided with the request.
        /// </summary>
        DataBlocksUIDsEmpty = 2002,
        /// <summary>
        /// No storage properties have been detected on the site.
        /// </summary>
        StoragePropertiesNotDefined = 2003,

        #endregion

        #region [Upload task errors]

        /// <summary>
        /// Uploading file data to the Pelridor server has failed.
        /// </summary>
        UploadFailed = 2100,
        /// <summary>
        /// There are no batch requests in the batch request list.
        /// </summary>
        RequestsListEmpty = 2200,

        #endregion

        #region [Common backup account errors]

        /// <summary>
        /// Amazon S3 or OpenStack currently configured on the site is for a super user account.
        /// </summary>
        NonSuperUserAccount = 2600,

        #endregion

        #region [Backup.Enterprise server errors]

        /// <summary>
        /// License has expired.
        /// </summary>
        ServerLicenseExpired = 2800,
        /// <summary>
        /// The requested functionality has not been implemented yet.
        /// </summary>
        FunctionNotImplemented = 2998,
        /// <summary>
        /// Database returned an error or was not able to process the request.
        /// </summary>
        ServerDatabaseUnknownResult = 2999,

        #endregion

        #region [Client HTTP errors]

        /// <summary>
        /// The client was not able to connect to the server.
        /// </summary>
        HttpClientServerUnavailable = 3000,
        /// <summary>
        /// Error with the trust establishment during negotiating with the remote party.
        /// </summary>
        WebExceptionStatusTrustFailure = 3009,
        /// <summary>
        /// An error occurred while establishing a protected connection with the server.
        /// </summary>
        WebExceptionStatusSecureChannelFailure = 3010,
        /// <summary>
        /// An internal asynchronous request is pending.
        /// </summary>
        WebExceptionStatusPending = 3013,
        /// <summary>
        /// The name resolver service could not resolve the proxy host name.
        /// </summary>
        WebExceptionStatusProxyNameResolutionFailure = 3015,
        /// <summary>
        /// An exception of unknown type has occurred.
        /// </summary>
        WebExceptionStatusUnknownError = 3016,
        /// <summary>
        /// An incoming message was too large
        /// </summary>
        WebExceptionStatusMessageLengthLimitExceeded = 3017,
        /// <summary>
        /// The response was not found in the cache.
        /// </summary>
        WebExceptionStatusCacheEntryNotFound = 3018,
        /// <summary>
        /// The request was not permitted by the cache policy.
        /// </summary>
        WebExceptionStatusRequestProhibitedByCachePolicy = 3019,
        /// <summary>
        /// This request was prohibited by the proxy
        /// </summary>
        WebExceptionStatusRequestProhibitedByProxy = 3020,
        /// <summary>
        /// The client was not able to issue a request within the configured time period.
        /// </summary>
        HttpClientRequestTimeoutError = 3021,
        /// <summary>
        /// The client was not able to connect to the server within the configured time period.
        /// </summary>
        HttpClientServerTimeoutError = 3022,
        /// <summary>
        /// No response from the server was received within the configured time period.
        /// </summary>
        HttpClientResponseTimeoutError = 3023,
        /// <summary>
        /// The client has not been able to decode the server response.
        /// </summary>
        HttpClientResponseDecodingError = 3024,
        /// <summary>
        /// The client has aborted the request.
        /// </summary>
        HttpClientRequestAborted = 3025,
        /// <summary>
        /// The client has aborted receiving the response.
        /// </summary>
        HttpClientResponseAborted = 3026,
        /// <summary>
        /// The client received an abnormal response from the server (e.g. server returned Internal Server Error).
        /// </summary>
        HttpClientResponseStatusCodeError = 3027,

        #endregion
        #region [Unknown conversion errors]

        /// <summary>
        /// Received a request for unknown license type and could not convert it.
        /// </summary>
        UnknownLicenseType = 3100,
        /// <summary>
        /// Received a request for unknown compression method and could not convert it.
        /// </summary>
        UnknownCompressionMethod = 3101,
        /// <summary>
        /// Received a request for unknown encryption method and could not convert it.
        /// </summary>
        UnknownEncryptionMethod = 3102,
        /// <summary>
        /// Received a request for unknown version status and could not convert it.
        /// </summary>
        UnknownVersionStatus = 3103,
        /// <summary>
        /// Received a request for unknown task status and could not convert it.
        /// </summary>
        UnknownUploadTaskStatus = 3104,
        /// <summary>
        /// Received a request for unknown data block status and could not convert it.
        /// </summary>
        UnknownDataBlockStatus = 3105,
        /// <summary>
        /// Received a request for unknown data block validation result and could not convert it.
        /// </summary>
        UnknownDataBlockValidationResult = 3106,
        /// <summary>
        /// Received a request for unknown product key backup method and could not convert it.
        /// </summary>
        UnknownBackupMethod = 3107,

        #endregion
        #region [Data validation errors]

        /// <summary>
        /// Data block validation error.
        /// </summary>
        DataValidationError = 3200,

        #endregion

        #region [Storage gateway related errors]

        /// <summary>
        /// Unknown Amazon S3 request.
        /// </summary>
        UnknownAmazonS3Request = 3300,
        /// <summary>
        /// Unknown OpenStack request.
        /// </summary>
        UnknownOpenStackRequest = 3301,

        #endregion

        /// <summary>
        /// An unhandled exception was captured by the back-end.
        /// </summary>
        UnhandledException = 9998,
        /// <summary>
        /// Unknown error.
        /// </summary>
        UnknownError = 9999,
        /// <summary>
        /// The client's protocol is older than the server's.
        /// </summary>
        ProtocolOutOfDate = 9997,
        None = Success,
        NoError = Success,
        InvalidApiKey = InvalidUserNameOrApiKey,
        AccountNotActiveException = AccountNotActive,
        AccountDisabledOrDeletedException = AccountDisabledOrDeleted,
        ProductKeyNotActiveException = ProductKeyNotActive,
        OpClInvalidUserNameOrPassword = InvalidUserNameOrPassword,
        OpClAccountNotActive = AccountNotActive,
        OpClAccountDisabledOrDeleted = AccountDisabledOrDeleted,
        OpClProductKeyNotActive = ProductKeyNotActive,
        OpClAuthorizationError = AccessDenied,
        ServerNotFound = HttpClientServerUnavailable,
        TrustError = WebExceptionStatusTrustFailure,
        SecureChannelError = WebExceptionStatusSecureChannelFailure,
        PendingRequest = WebExceptionStatusPending,
        ProxyNotAvailable = WebExceptionStatusProxyNameResolutionFailure,
        ConnectionError = WebExceptionStatusUnknownError,
        MessageLengthLimitExceeded = WebExceptionStatusMessageLengthLimitExceeded,
        CacheEntryNotFound = WebExceptionStatusCacheEntryNotFound,
        RequestProhibitedByCachePolicy = WebExceptionStatusRequestProhibitedByCachePolicy,
        RequestProhibitedByProxy = WebExceptionStatusRequestProhibitedByProxy,
        RequestTimeout = HttpClientRequestTimeoutError,
        ServerTimeout = HttpClientServerTimeoutError,
        ResponseTimeout = HttpClientResponseTimeoutError,
        ResponseDecodingError = HttpClientResponseDecodingError,
        WritingAborted = HttpClientRequestAborted,
        ReadingAborted = HttpClientResponseAborted,
        ResponseStatusCodeError = HttpClientResponseStatusCodeError,
        LicenseTypeInvalid = UnknownLicenseType,
        CompressionMethodInvalid = UnknownCompressionMethod,
        EncryptionMethodInvalid = UnknownEncryptionMethod,
        VersionStatusInvalid = UnknownVersionStatus,
        UploadTaskStatusInvalid = UnknownUploadTaskStatus,
        DataBlockStatusInvalid = UnknownDataBlockStatus,
        DataBlockValidationResultInvalid = UnknownDataBlockValidationResult,
        BackupMethodInvalid = UnknownBackupMethod,
        AmazonUnsupportedRequest = UnknownAmazonS3Request,
        Undefined = UnknownError,
        ELUnknownError = UnknownError,
        AccountEntryNotFound = InvalidUserNameOrPassword,
        SessionExpired = 1012,
        SessionExpiredError = SessionExpired,
        ReadRequestError = 3028,
        WriteResponseError = 3029,
        CastingError = 3108,
        PatchedPartialFileCorrupted = 3201,
        ArchiveExtractError = 3202,
        OpClDataBlockStatusIncorrect = 3400,
        OpClFileChecksumError = 3401,
        OpClFileMissedError = 3402,
        OpClFileMissedOrWrongChecksumError = 3403,
        OpClRepositoryTimeoutError = 3404,
        OpClStorageTimeoutError = 3405,
        PaymentRequired = 1013,
        Account_IsAlreadyExpired = 1014,
        Account_IsExpiredNow = 1015,
        AccountDataError = 1016,
        AccountDataCorrupted = 1017,
        ProjectNotFoundNeedEncryptionKey = 1103,
        AccountProjectLimitExceeded = 1301,
        ProviderPartitionNotConfigured = 2004,
        UnableAddProjectAcquired = 2005,
        AccessViolation = AccessDenied,
        DataPartitionNotFound = UnableToAssignDataStore,
    }
}
