namespace Pelridor.Common.Strings {
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и пр.
    /// </summary>
    // Этот класс создан автоматически классом StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или заново постройте свой VS-проект.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Messages {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Messages() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Pelridor.Common.Strings.Messages", typeof(Messages).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Перезаписывает свойство CurrentUICulture текущего потока для всех
        ///   обращений к ресурсу с помощью этого класса ресурса со строгой типизацией.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string AuthenticationFailedError {
            get {
                return ResourceManager.GetString("AuthenticationFailedError", resourceCulture);
            }
        }
        
        public static string AuthenticationFailedErrorFormat {
            get {
                return ResourceManager.GetString("AuthenticationFailedErrorFormat", resourceCulture);
            }
        }
        
        public static string AuthenticationFailedWarningFormat {
            get {
                return ResourceManager.GetString("AuthenticationFailedWarningFormat", resourceCulture);
            }
        }
        
        public static string AuthorizationFailedWarningFormat {
            get {
                return ResourceManager.GetString("AuthorizationFailedWarningFormat", resourceCulture);
            }
        }
        
        public static string BlockDataDescriptionSizeValidationErrorFormat {
            get {
                return ResourceManager.GetString("BlockDataDescriptionSizeValidationErrorFormat", resourceCulture);
            }
        }
        
        public static string BlockDataSizeValidationErrorFormat {
            get {
                return ResourceManager.GetString("BlockDataSizeValidationErrorFormat", resourceCulture);
            }
        }
        
        public static string BlockDataSizeValidationExternalStorageOmittedWarning {
            get {
                return ResourceManager.GetString("BlockDataSizeValidationExternalStorageOmittedWarning", resourceCulture);
            }
        }
        
        public static string BlockDataSizeValidationNonPelridorStorageOmittedWarning {
            get {
                return ResourceManager.GetString("BlockDataSizeValidationNonPelridorStorageOmittedWarning", resourceCulture);
            }
        }
        
        public static string BrandNameParameter {
            get {
                return ResourceManager.GetString("BrandNameParameter", resourceCulture);
            }
        }
        
        public static string CleanupManagerAlreadyRunningError {
            get {
                return ResourceManager.GetString("CleanupManagerAlreadyRunningError", resourceCulture);
            }
        }
        
        public static string CleanupManagerDatabaseNotSupportedErrorFormat {
            get {
                return ResourceManager.GetString("CleanupManagerDatabaseNotSupportedErrorFormat", resourceCulture);
            }
        }
        
        public static string ConfigurationNotInitializedError {
            get {
                return ResourceManager.GetString("ConfigurationNotInitializedError", resourceCulture);
            }
        }
        
        public static string ConnectionStringInvalidError {
            get {
                return ResourceManager.GetString("ConnectionStringInvalidError", resourceCulture);
            }
        }
        
        public static string ConnectionStringUndefinedError {
            get {
                return ResourceManager.GetString("ConnectionStringUndefinedError", resourceCulture);
            }
        }
        
        public static string ContinuousOperationAllAccountsProcessedMessage {
            get {
                return ResourceManager.GetString("ContinuousOperationAllAccountsProcessedMessage", resourceCulture);
            }
        }
        
        public static string ContinuousOperationMaxWorkingTimeElapsedMessage {
            get {
                return ResourceManager.GetString("ContinuousOperationMaxWorkingTimeElapsedMessage", resourceCulture);
            }
        }
        
        public static string ContinuousOperationStartingMessage {
            get {
                return ResourceManager.GetString("ContinuousOperationStartingMessage", resourceCulture);
            }
        }
        
        public static string ContinuousOperationStartingMessageFormat {
            get {
                return ResourceManager.GetString("ContinuousOperationStartingMessageFormat", resourceCulture);
            }
        }
        
        public static string DatabaseCancellingQueriesMessage {
            get {
                return ResourceManager.GetString("DatabaseCancellingQueriesMessage", resourceCulture);
            }
        }
        
        public static string DatabaseConnectionErrorFormat {
            get {
                return ResourceManager.GetString("DatabaseConnectionErrorFormat", resourceCulture);
            }
        }
        
        public static string DatabaseInfoNotInitializedError {
            get {
                return ResourceManager.GetString("DatabaseInfoNotInitializedError", resourceCulture);
            }
        }
        
        public static string DatabaseQueryCanceledError {
            get {
                return ResourceManager.GetString("DatabaseQueryCanceledError", resourceCulture);
            }
        }
        
        public static string DatabaseStoredProcedureExecutionErrorFormat {
            get {
                return ResourceManager.GetString("DatabaseStoredProcedureExecutionErrorFormat", resourceCulture);
            }
        }
        
        public static string DatabaseUnknownResultError {
            get {
                return ResourceManager.GetString("DatabaseUnknownResultError", resourceCulture);
            }
        }
        
        public static string DataBlockInvalidParametersError {
            get {
                return ResourceManager.GetString("DataBlockInvalidParametersError", resourceCulture);
            }
        }
        
        public static string DataBlockNotFoundErrorFormat {
            get {
                return ResourceManager.GetString("DataBlockNotFoundErrorFormat", resourceCulture);
            }
        }
        
        public static string DataBlockOverwritingNotAllowedError {
            get {
                return ResourceManager.GetString("DataBlockOverwritingNotAllowedError", resourceCulture);
            }
        }
        
        public static string DataBlockOverwritingProtectionStartedFormat {
            get {
                return ResourceManager.GetString("DataBlockOverwritingProtectionStartedFormat", resourceCulture);
            }
        }
        
        public static string DataBlockPropertiesNotFoundErrorFormat {
            get {
                return ResourceManager.GetString("DataBlockPropertiesNotFoundErrorFormat", resourceCulture);
            }
        }
        
        public static string DataBlockWritingNotAllowedError {
            get {
                return ResourceManager.GetString("DataBlockWritingNotAllowedError", resourceCulture);
            }
        }
        
        public static string DataIntegrityValidatorAlreadyRunningError {
            get {
                return ResourceManager.GetString("DataIntegrityValidatorAlreadyRunningError", resourceCulture);
            }
        }
        
        public static string DataSizesInconsistencyDetectedError {
            get {
                return ResourceManager.GetString("DataSizesInconsistencyDetectedError", resourceCulture);
            }
        }
        
        public static string DataStoreAddressUnavailableErrorFormat {
            get {
                return ResourceManager.GetString("DataStoreAddressUnavailableErrorFormat", resourceCulture);
            }
        }
        
        public static string DataStoreAssignationError {
            get {
                return ResourceManager.GetString("DataStoreAssignationError", resourceCulture);
            }
        }
        
        public static string DataStoreAssignationErrorFormat {
            get {
                return ResourceManager.GetString("DataStoreAssignationErrorFormat", resourceCulture);
            }
        }
        
        public static string DataStoreEndpointUnavailableErrorFormat {
            get {
                return ResourceManager.GetString("DataStoreEndpointUnavailableErrorFormat", resourceCulture);
            }
        }
        
        public static string DataStoreEndpointUnavailableExceptionFormat {
            get {
                return ResourceManager.GetString("DataStoreEndpointUnavailableExceptionFormat", resourceCulture);
            }
        }
        
        public static string DataStorePropertiesIncorrectErrorFormat {
            get {
                return ResourceManager.GetString("DataStorePropertiesIncorrectErrorFormat", resourceCulture);
            }
        }
        
        public static string DataStorePropertyIncorrectEntryError {
            get {
                return ResourceManager.GetString("DataStorePropertyIncorrectEntryError", resourceCulture);
            }
        }
        
        public static string DataStorePropertyNameEmptyError {
            get {
                return ResourceManager.GetString("DataStorePropertyNameEmptyError", resourceCulture);
            }
        }
        
        public static string DataStorePropertyValueEmptyError {
            get {
                return ResourceManager.GetString("DataStorePropertyValueEmptyError", resourceCulture);
            }
        }
        
        public static string DataStoresAllUnavailableError {
            get {
                return ResourceManager.GetString("DataStoresAllUnavailableError", resourceCulture);
            }
        }
        
        public static string DataStoresListUnavailableErrorFormat {
            get {
                return ResourceManager.GetString("DataStoresListUnavailableErrorFormat", resourceCulture);
            }
        }
        
        public static string DataStoresNotDefinedError {
            get {
                return ResourceManager.GetString("DataStoresNotDefinedError", resourceCulture);
            }
        }
        
        public static string DataStoreUnavailableErrorFormat {
            get {
                return ResourceManager.GetString("DataStoreUnavailableErrorFormat", resourceCulture);
            }
        }
        
        public static string DefaultDataStoreInitializationFailedError {
            get {
                return ResourceManager.GetString("DefaultDataStoreInitializationFailedError", resourceCulture);
            }
        }
        
        public static string DefaultEncryptionKeyChecksumParameter {
            get {
                return ResourceManager.GetString("DefaultEncryptionKeyChecksumParameter", resourceCulture);
            }
        }
        
        public static string DestinationStreamOffsetOutOfRangeErrorFormat {
            get {
                return ResourceManager.GetString("DestinationStreamOffsetOutOfRangeErrorFormat", resourceCulture);
            }
        }
        
        public static string DirectoryAccessErrorFormat {
            get {
                return ResourceManager.GetString("DirectoryAccessErrorFormat", resourceCulture);
            }
        }
        
        public static string DirectoryDeletingMessageFormat {
            get {
                return ResourceManager.GetString("DirectoryDeletingMessageFormat", resourceCulture);
            }
        }
        
        public static string DirectoryNotFoundWarningFormat {
            get {
                return ResourceManager.GetString("DirectoryNotFoundWarningFormat", resourceCulture);
            }
        }
        
        public static string ExceededExecutionTimeThresholdWarning {
            get {
                return ResourceManager.GetString("ExceededExecutionTimeThresholdWarning", resourceCulture);
            }
        }
        
        public static string ExceptionMessage {
            get {
                return ResourceManager.GetString("ExceptionMessage", resourceCulture);
            }
        }
        
        public static string ExceptionMessageFormat {
            get {
                return ResourceManager.GetString("ExceptionMessageFormat", resourceCulture);
            }
        }
        
        public static string ExceptionRequestBodyMessageFormat {
            get {
                return ResourceManager.GetString("ExceptionRequestBodyMessageFormat", resourceCulture);
            }
        }
        
        public static string ExecutionErrorFormat {
            get {
                return ResourceManager.GetString("ExecutionErrorFormat", resourceCulture);
            }
        }
        
        public static string ExecutionSuccessFormat {
            get {
                return ResourceManager.GetString("ExecutionSuccessFormat", resourceCulture);
            }
        }
        
        public static string ExecutionTimeWarningFormat {
            get {
                return ResourceManager.GetString("ExecutionTimeWarningFormat", resourceCulture);
            }
        }
        
        public static string FileDeletingMessageFormat {
            get {
                return ResourceManager.GetString("FileDeletingMessageFormat", resourceCulture);
            }
        }
        
        public static string FileLockedErrorFormat {
            get {
                return ResourceManager.GetString("FileLockedErrorFormat", resourceCulture);
            }
        }
        
        public static string FileLockedOrNotFoundErrorFormat {
            get {
                return ResourceManager.GetString("FileLockedOrNotFoundErrorFormat", resourceCulture);
            }
        }
        
        public static string FileNotFoundWarningFormat {
            get {
                return ResourceManager.GetString("FileNotFoundWarningFormat", resourceCulture);
            }
        }
        
        public static string FileUnauthorizedAccessErrorFormat {
            get {
                return ResourceManager.GetString("FileUnauthorizedAccessErrorFormat", resourceCulture);
            }
        }
        
        public static string FirstChanceExceptionWarningFormat {
            get {
                return ResourceManager.GetString("FirstChanceExceptionWarningFormat", resourceCulture);
            }
        }
        
        public static string FunctionNotSupportedErrorFormat {
            get {
                return ResourceManager.GetString("FunctionNotSupportedErrorFormat", resourceCulture);
            }
        }
        
        public static string HttpLoadBalancerMappingsEqualPortRequiredError {
            get {
                return ResourceManager.GetString("HttpLoadBalancerMappingsEqualPortRequiredError", resourceCulture);
            }
        }
        
        public static string HttpLoadBalancerNoMappingsDefinedError {
            get {
                return ResourceManager.GetString("HttpLoadBalancerNoMappingsDefinedError", resourceCulture);
            }
        }
        
        public static string HttpLoadBalancerOperationCompletedMessageFormat {
            get {
                return ResourceManager.GetString("HttpLoadBalancerOperationCompletedMessageFormat", resourceCulture);
            }
        }
        
        public static string HttpLoadBalancerOperationStartedMessageFormat {
            get {
                return ResourceManager.GetString("HttpLoadBalancerOperationStartedMessageFormat", resourceCulture);
            }
        }
        
        public static string HttpLoadBalancerOverloadedError {
            get {
                return ResourceManager.GetString("HttpLoadBalancerOverloadedError", resourceCulture);
            }
        }
        
        public static string HttpLoadBalancerRequestProcessingErrorFormat {
            get {
                return ResourceManager.GetString("HttpLoadBalancerRequestProcessingErrorFormat", resourceCulture);
            }
        }
        
        public static string HttpLoadBalancerStartedMessageFormat {
            get {
                return ResourceManager.GetString("HttpLoadBalancerStartedMessageFormat", resourceCulture);
            }
        }
        
        public static string HttpLoadBalancerStoppedMessage {
            get {
                return ResourceManager.GetString("HttpLoadBalancerStoppedMessage", resourceCulture);
            }
        }
        
        public static string HttpLoadBalancerUnableToStartError {
            get {
                return ResourceManager.GetString("HttpLoadBalancerUnableToStartError", resourceCulture);
            }
        }
        
        public static string HttpServiceHostErrorFormat {
            get {
                return ResourceManager.GetString("HttpServiceHostErrorFormat", resourceCulture);
            }
        }
        
        public static string HttpServiceHostNoMethodsFoundWarning {
            get {
                return ResourceManager.GetString("HttpServiceHostNoMethodsFoundWarning", resourceCulture);
            }
        }
        
        public static string InvalidCommandLineError {
            get {
                return ResourceManager.GetString("InvalidCommandLineError", resourceCulture);
            }
        }
        
        public static string InvalidServerLicenseError {
            get {
                return ResourceManager.GetString("InvalidServerLicenseError", resourceCulture);
            }
        }
        
        public static string InvalidServerLicenseSignatureError {
            get {
                return ResourceManager.GetString("InvalidServerLicenseSignatureError", resourceCulture);
            }
        }
        
        public static string MailClientNotInitialized {
            get {
                return ResourceManager.GetString("MailClientNotInitialized", resourceCulture);
            }
        }
        
        public static string MissingDataErrorFormat {
            get {
                return ResourceManager.GetString("MissingDataErrorFormat", resourceCulture);
            }
        }
        
        public static string NoDisksFoundError {
            get {
                return ResourceManager.GetString("NoDisksFoundError", resourceCulture);
            }
        }
        
        public static string OperationUserAbortedMessage {
            get {
                return ResourceManager.GetString("OperationUserAbortedMessage", resourceCulture);
            }
        }
        
        public static string ParameterEmptyErrorFormat {
            get {
                return ResourceManager.GetString("ParameterEmptyErrorFormat", resourceCulture);
            }
        }
        
        public static string ParameterNonDirectoryErrorFormat {
            get {
                return ResourceManager.GetString("ParameterNonDirectoryErrorFormat", resourceCulture);
            }
        }
        
        public static string ParameterNullErrorFormat {
            get {
                return ResourceManager.GetString("ParameterNullErrorFormat", resourceCulture);
            }
        }
        
        public static string ParameterOutOfRange {
            get {
                return ResourceManager.GetString("ParameterOutOfRange", resourceCulture);
            }
        }
        
        public static string ParameterTooLong {
            get {
                return ResourceManager.GetString("ParameterTooLong", resourceCulture);
            }
        }
        
        public static string ParsingXMLErrorFormat {
            get {
                return ResourceManager.GetString("ParsingXMLErrorFormat", resourceCulture);
            }
        }
        
        public static string ParsingXMLMessageFormat {
            get {
                return ResourceManager.GetString("ParsingXMLMessageFormat", resourceCulture);
            }
        }
        
        public static string PasswordHashParameter {
            get {
                return ResourceManager.GetString("PasswordHashParameter", resourceCulture);
            }
        }
        
        public static string PathPrefixParameter {
            get {
                return ResourceManager.GetString("PathPrefixParameter", resourceCulture);
            }
        }
        
        public static string PathsParameter {
            get {
                return ResourceManager.GetString("PathsParameter", resourceCulture);
            }
        }
        
        public static string ProjectNameParameter {
            get {
                return ResourceManager.GetString("ProjectNameParameter", resourceCulture);
            }
        }
        
        public static string QNAPApiUnknownVersionError {
            get {
                return ResourceManager.GetString("QNAPApiUnknownVersionError", resourceCulture);
            }
        }
        
        public static string QueryExecutionErrorFormat {
            get {
                return ResourceManager.GetString("QueryExecutionErrorFormat", resourceCulture);
            }
        }
        
        public static string RethrowExceptionWarningFormat {
            get {
                return ResourceManager.GetString("RethrowExceptionWarningFormat", resourceCulture);
            }
        }
        
        public static string ServerLicenseLoadedSuccessfully {
            get {
                return ResourceManager.GetString("ServerLicenseLoadedSuccessfully", resourceCulture);
            }
        }
        
        public static string ServerLicenseLoadedSuccessfullyFormat {
            get {
                return ResourceManager.GetString("ServerLicenseLoadedSuccessfullyFormat", resourceCulture);
            }
        }
        
        public static string ServerLicenseSerialNumberMismatch {
            get {
                return ResourceManager.GetString("ServerLicenseSerialNumberMismatch", resourceCulture);
            }
        }
        
        public static string ServiceAlreadyRunning {
            get {
                return ResourceManager.GetString("ServiceAlreadyRunning", resourceCulture);
            }
        }
        
        public static string ServiceInitializationFailedErrorFormat {
            get {
                return ResourceManager.GetString("ServiceInitializationFailedErrorFormat", resourceCulture);
            }
        }
        
        public static string ServiceInitializationSucceedMessageFormat {
            get {
                return ResourceManager.GetString("ServiceInitializationSucceedMessageFormat", resourceCulture);
            }
        }
        
        public static string ServiceIsNotRunning {
            get {
                return ResourceManager.GetString("ServiceIsNotRunning", resourceCulture);
            }
        }
        
        public static string ServiceStatusMessageFormat {
            get {
                return ResourceManager.GetString("ServiceStatusMessageFormat", resourceCulture);
            }
        }
        
        public static string ServiceStoppedMsgFormat {
            get {
                return ResourceManager.GetString("ServiceStoppedMsgFormat", resourceCulture);
            }
        }
        
        public static string SharedEncryptionKeyChecksumParameter {
            get {
                return ResourceManager.GetString("SharedEncryptionKeyChecksumParameter", resourceCulture);
            }
        }
        
        public static string SourceStreamReadTimeoutError {
            get {
                return ResourceManager.GetString("SourceStreamReadTimeoutError", resourceCulture);
            }
        }
        
        public static string StoragePropertiesNotDefinedErrorFormat {
            get {
                return ResourceManager.GetString("StoragePropertiesNotDefinedErrorFormat", resourceCulture);
            }
        }
        
        public static string StoragePropertiesUnknownTypeFormatError {
            get {
                return ResourceManager.GetString("StoragePropertiesUnknownTypeFormatError", resourceCulture);
            }
        }
        
        public static string StoragePropertiesValueError {
            get {
                return ResourceManager.GetString("StoragePropertiesValueError", resourceCulture);
            }
        }
        
        public static string SystemPropertiesNotInitializedError {
            get {
                return ResourceManager.GetString("SystemPropertiesNotInitializedError", resourceCulture);
            }
        }
        
        public static string SystemPropertyEmptyValueErrorFormat {
            get {
                return ResourceManager.GetString("SystemPropertyEmptyValueErrorFormat", resourceCulture);
            }
        }
        
        public static string SystemPropertyNotFoundErrorFormat {
            get {
                return ResourceManager.GetString("SystemPropertyNotFoundErrorFormat", resourceCulture);
            }
        }
        
        public static string TraceListenerEntryFormat {
            get {
                return ResourceManager.GetString("TraceListenerEntryFormat", resourceCulture);
            }
        }
        
        public static string UnableToAssignDataStoreError {
            get {
                return ResourceManager.GetString("UnableToAssignDataStoreError", resourceCulture);
            }
        }
        
        public static string UnableToFindDataStorePropertyErrorFormat {
            get {
                return ResourceManager.GetString("UnableToFindDataStorePropertyErrorFormat", resourceCulture);
            }
        }
        
        public static string UnableToGetDataBlockPropertiesErrorFormat {
            get {
                return ResourceManager.GetString("UnableToGetDataBlockPropertiesErrorFormat", resourceCulture);
            }
        }
        
        public static string UnableToGetDataStoresError {
            get {
                return ResourceManager.GetString("UnableToGetDataStoresError", resourceCulture);
            }
        }
        
        public static string UnableToGetPartialDataBlocksUIDsError {
            get {
                return ResourceManager.GetString("UnableToGetPartialDataBlocksUIDsError", resourceCulture);
            }
        }
        
        public static string UnableToGetWebResponseErrorFormat {
            get {
                return ResourceManager.GetString("UnableToGetWebResponseErrorFormat", resourceCulture);
            }
        }
        
        public static string UnableToSendMailMessageErrorFormat {
            get {
                return ResourceManager.GetString("UnableToSendMailMessageErrorFormat", resourceCulture);
            }
        }
        
        public static string UnableToStartServiceFormat {
            get {
                return ResourceManager.GetString("UnableToStartServiceFormat", resourceCulture);
            }
        }
        
        public static string UnhandledExceptionErrorFormat {
            get {
                return ResourceManager.GetString("UnhandledExceptionErrorFormat", resourceCulture);
            }
        }
        
        public static string UnknownDatabaseVersionError {
            get {
                return ResourceManager.GetString("UnknownDatabaseVersionError", resourceCulture);
            }
        }
        
        public static string UnknownDataStoreTypeError {
            get {
                return ResourceManager.GetString("UnknownDataStoreTypeError", resourceCulture);
            }
        }
        
        public static string UnknownDataType {
            get {
                return ResourceManager.GetString("UnknownDataType", resourceCulture);
            }
        }
        
        public static string UnknownReaderType {
            get {
                return ResourceManager.GetString("UnknownReaderType", resourceCulture);
            }
        }
        
        public static string UnknownWriterType {
            get {
                return ResourceManager.GetString("UnknownWriterType", resourceCulture);
            }
        }
        
        public static string UnsupportedDataStoreTypeErrorFormat {
            get {
                return ResourceManager.GetString("UnsupportedDataStoreTypeErrorFormat", resourceCulture);
            }
        }
        
        public static string UserNameParameter {
            get {
                return ResourceManager.GetString("UserNameParameter", resourceCulture);
            }
        }
        
        public static string ValueParameter {
            get {
                return ResourceManager.GetString("ValueParameter", resourceCulture);
            }
        }
        
        public static string WebActionExecutionErrorFormat {
            get {
                return ResourceManager.GetString("WebActionExecutionErrorFormat", resourceCulture);
            }
        }
        
        public static string WebApiError {
            get {
                return ResourceManager.GetString("WebApiError", resourceCulture);
            }
        }
        
        public static string WebApiManagerAlreadyOpened {
            get {
                return ResourceManager.GetString("WebApiManagerAlreadyOpened", resourceCulture);
            }
        }
        
        public static string WebApiManagerIsClosed {
            get {
                return ResourceManager.GetString("WebApiManagerIsClosed", resourceCulture);
            }
        }
        
        public static string WebApiServiceAlreadyRunningFormat {
            get {
                return ResourceManager.GetString("WebApiServiceAlreadyRunningFormat", resourceCulture);
            }
        }
        
        public static string WebApiServiceIsNotRunningFormat {
            get {
                return ResourceManager.GetString("WebApiServiceIsNotRunningFormat", resourceCulture);
            }
        }
        
        public static string WebPanelUnableToExecuteWebActionWarning {
            get {
                return ResourceManager.GetString("WebPanelUnableToExecuteWebActionWarning", resourceCulture);
            }
        }
        
        public static string WritingAbortedWarning {
            get {
                return ResourceManager.GetString("WritingAbortedWarning", resourceCulture);
            }
        }
        
        public static string WritingErrorFormat {
            get {
                return ResourceManager.GetString("WritingErrorFormat", resourceCulture);
            }
        }
    }
}
