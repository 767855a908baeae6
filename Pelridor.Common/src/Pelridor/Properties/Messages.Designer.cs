namespace Pelridor.Properties {
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    /// </summary>
    // Diese Klasse wurde von der StronglyTypedResourceBuilder automatisch generiert
    // -Klasse über ein Tool wie ResGen oder Visual Studio automatisch generiert.
    // Um einen Member hinzuzufügen oder zu entfernen, bearbeiten Sie die .ResX-Datei und führen anschließend ResGen
    // mit der /str-Option erneut aus, oder Sie erstellen Ihr VS-Projekt neu.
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
        ///   Gibt die zwischengespeicherte ResourceManager-Instanz zurück, die von dieser Klasse verwendet wird.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Pelridor.Properties.Messages", typeof(Messages).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Überschreibt die CurrentUICulture-Eigenschaft des aktuellen Threads für alle
        ///   Ressourcenzuordnungen mithilfe dieser stark typisierten Ressourcenklasse.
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
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Authentication against License Server Failed ähnelt.
        /// </summary>
        public static string AuthenticationFailedError {
            get {
                return ResourceManager.GetString("AuthenticationFailedError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Authentication against License Server Failed. Reason: {0} ähnelt.
        /// </summary>
        public static string AuthenticationFailedErrorFormat {
            get {
                return ResourceManager.GetString("AuthenticationFailedErrorFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Authentication against License Server Failed. Reason: {0} ähnelt.
        /// </summary>
        public static string AuthenticationFailedWarningFormat {
            get {
                return ResourceManager.GetString("AuthenticationFailedWarningFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Authorization against License Server Failed. Reason: {0} ähnelt.
        /// </summary>
        public static string AuthorizationFailedWarningFormat {
            get {
                return ResourceManager.GetString("AuthorizationFailedWarningFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Length of provided Description (field: {0}) is different from expected. (Got: {1}, Expected: {2}, Diff: {3}) ähnelt.
        /// </summary>
        public static string BlockDataDescriptionSizeValidationErrorFormat {
            get {
                return ResourceManager.GetString("BlockDataDescriptionSizeValidationErrorFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Length of provided {0} (field: {1}) is different from expected. (Got: {2}, Expected: {3}, Diff: {4}) ähnelt.
        /// </summary>
        public static string BlockDataSizeValidationErrorFormat {
            get {
                return ResourceManager.GetString("BlockDataSizeValidationErrorFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Length of provided Content (field: External DataStore) is different from expected. (Content stored in external DataStore will be not validated). ähnelt.
        /// </summary>
        public static string BlockDataSizeValidationExternalStorageOmittedWarning {
            get {
                return ResourceManager.GetString("BlockDataSizeValidationExternalStorageOmittedWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Length of provided Content (field: Non Pelridor DataStore) is different from expected. (Content stored outside Pelridor DataStore will be not validated). ähnelt.
        /// </summary>
        public static string BlockDataSizeValidationNonPelridorStorageOmittedWarning {
            get {
                return ResourceManager.GetString("BlockDataSizeValidationNonPelridorStorageOmittedWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Brand name ähnelt.
        /// </summary>
        public static string BrandNameParameter {
            get {
                return ResourceManager.GetString("BrandNameParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Cleanup manager already running. ähnelt.
        /// </summary>
        public static string CleanupManagerAlreadyRunningError {
            get {
                return ResourceManager.GetString("CleanupManagerAlreadyRunningError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Cleanup manager is not supported by specified database level: {0} ähnelt.
        /// </summary>
        public static string CleanupManagerDatabaseNotSupportedErrorFormat {
            get {
                return ResourceManager.GetString("CleanupManagerDatabaseNotSupportedErrorFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Configuration not initialized ähnelt.
        /// </summary>
        public static string ConfigurationNotInitializedError {
            get {
                return ResourceManager.GetString("ConfigurationNotInitializedError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Connection string is invalid ähnelt.
        /// </summary>
        public static string ConnectionStringInvalidError {
            get {
                return ResourceManager.GetString("ConnectionStringInvalidError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Connection string not specified or is empty ähnelt.
        /// </summary>
        public static string ConnectionStringUndefinedError {
            get {
                return ResourceManager.GetString("ConnectionStringUndefinedError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die All Accounts has been processed ähnelt.
        /// </summary>
        public static string ContinuousOperationAllAccountsProcessedMessage {
            get {
                return ResourceManager.GetString("ContinuousOperationAllAccountsProcessedMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Defined operation working time is elapsed ähnelt.
        /// </summary>
        public static string ContinuousOperationMaxWorkingTimeElapsedMessage {
            get {
                return ResourceManager.GetString("ContinuousOperationMaxWorkingTimeElapsedMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Continuous operation started. ähnelt.
        /// </summary>
        public static string ContinuousOperationStartingMessage {
            get {
                return ResourceManager.GetString("ContinuousOperationStartingMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Executing operation in AccountID ({0}) ähnelt.
        /// </summary>
        public static string ContinuousOperationStartingMessageFormat {
            get {
                return ResourceManager.GetString("ContinuousOperationStartingMessageFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Cancelling database queries. Please wait ... ähnelt.
        /// </summary>
        public static string DatabaseCancellingQueriesMessage {
            get {
                return ResourceManager.GetString("DatabaseCancellingQueriesMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Database Connection Error. Reason: {0} ähnelt.
        /// </summary>
        public static string DatabaseConnectionErrorFormat {
            get {
                return ResourceManager.GetString("DatabaseConnectionErrorFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Database information are not initialized. ähnelt.
        /// </summary>
        public static string DatabaseInfoNotInitializedError {
            get {
                return ResourceManager.GetString("DatabaseInfoNotInitializedError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Failed to execute stored procedure &quot;{0}&quot;. Reason: {1} ähnelt.
        /// </summary>
        public static string DatabaseStoredProcedureExecutionErrorFormat {
            get {
                return ResourceManager.GetString("DatabaseStoredProcedureExecutionErrorFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Database Query Unknown Result. ähnelt.
        /// </summary>
        public static string DatabaseUnknownResultError {
            get {
                return ResourceManager.GetString("DatabaseUnknownResultError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DataBlock invalid parameters ähnelt.
        /// </summary>
        public static string DataBlockInvalidParametersError {
            get {
                return ResourceManager.GetString("DataBlockInvalidParametersError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Data block not found (UID: {0}) ähnelt.
        /// </summary>
        public static string DataBlockNotFoundErrorFormat {
            get {
                return ResourceManager.GetString("DataBlockNotFoundErrorFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DataBlock overwriting not allowed ähnelt.
        /// </summary>
        public static string DataBlockOverwritingNotAllowedError {
            get {
                return ResourceManager.GetString("DataBlockOverwritingNotAllowedError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DataBlock Overwriting Protection Started. Existing data will be not overwritten. ähnelt.
        /// </summary>
        public static string DataBlockOverwritingProtectionStartedFormat {
            get {
                return ResourceManager.GetString("DataBlockOverwritingProtectionStartedFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Data block properties not found (UID: {0}) ähnelt.
        /// </summary>
        public static string DataBlockPropertiesNotFoundErrorFormat {
            get {
                return ResourceManager.GetString("DataBlockPropertiesNotFoundErrorFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DataBlock writing not allowed ähnelt.
        /// </summary>
        public static string DataBlockWritingNotAllowedError {
            get {
                return ResourceManager.GetString("DataBlockWritingNotAllowedError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Data integrityvalidator already running. ähnelt.
        /// </summary>
        public static string DataIntegrityValidatorAlreadyRunningError {
            get {
                return ResourceManager.GetString("DataIntegrityValidatorAlreadyRunningError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DataSizes inconsistency detected. （See Log for more detail.） ähnelt.
        /// </summary>
        public static string DataSizesInconsistencyDetectedError {
            get {
                return ResourceManager.GetString("DataSizesInconsistencyDetectedError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DataStore address &quot;{0}&quot; is unavailable. ähnelt.
        /// </summary>
        public static string DataStoreAddressUnavailableErrorFormat {
            get {
                return ResourceManager.GetString("DataStoreAddressUnavailableErrorFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DataStore assignation error ähnelt.
        /// </summary>
        public static string DataStoreAssignationError {
            get {
                return ResourceManager.GetString("DataStoreAssignationError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DataStore assignation error. Reason: {0} ähnelt.
        /// </summary>
        public static string DataStoreAssignationErrorFormat {
            get {
                return ResourceManager.GetString("DataStoreAssignationErrorFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die None of DataStore associated to endpoint &quot;{0}&quot; is available. ähnelt.
        /// </summary>
        public static string DataStoreEndpointUnavailableErrorFormat {
            get {
                return ResourceManager.GetString("DataStoreEndpointUnavailableErrorFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die None of DataStore associated to endpoint &quot;{0}&quot; is available. {1} ähnelt.
        /// </summary>
        public static string DataStoreEndpointUnavailableExceptionFormat {
            get {
                return ResourceManager.GetString("DataStoreEndpointUnavailableExceptionFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DataStore properties incorrect. Reason: {0} ähnelt.
        /// </summary>
        public static string DataStorePropertiesIncorrectErrorFormat {
            get {
                return ResourceManager.GetString("DataStorePropertiesIncorrectErrorFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DataStore property: incorrect entry. ähnelt.
        /// </summary>
        public static string DataStorePropertyIncorrectEntryError {
            get {
                return ResourceManager.GetString("DataStorePropertyIncorrectEntryError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DataStore property: property name is empty. ähnelt.
        /// </summary>
        public static string DataStorePropertyNameEmptyError {
            get {
                return ResourceManager.GetString("DataStorePropertyNameEmptyError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DataStore property: property value is empty. ähnelt.
        /// </summary>
        public static string DataStorePropertyValueEmptyError {
            get {
                return ResourceManager.GetString("DataStorePropertyValueEmptyError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die None of defined DataStores is available. ähnelt.
        /// </summary>
        public static string DataStoresAllUnavailableError {
            get {
                return ResourceManager.GetString("DataStoresAllUnavailableError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die None of DataStore in list &quot;{0}&quot; is available. ähnelt.
        /// </summary>
        public static string DataStoresListUnavailableErrorFormat {
            get {
                return ResourceManager.GetString("DataStoresListUnavailableErrorFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DataStore not configured ähnelt.
        /// </summary>
        public static string DataStoresNotDefinedError {
            get {
                return ResourceManager.GetString("DataStoresNotDefinedError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DataStore &quot;{0}&quot; is unavailable. ähnelt.
        /// </summary>
        public static string DataStoreUnavailableErrorFormat {
            get {
                return ResourceManager.GetString("DataStoreUnavailableErrorFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Could not initialize default DataStore. ähnelt.
        /// </summary>
        public static string DefaultDataStoreInitializationFailedError {
            get {
                return ResourceManager.GetString("DefaultDataStoreInitializationFailedError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Default Encryption Key Checksum ähnelt.
        /// </summary>
        public static string DefaultEncryptionKeyChecksumParameter {
            get {
                return ResourceManager.GetString("DefaultEncryptionKeyChecksumParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Cannot seek destination stream to current offset. Required offset: {0} ähnelt.
        /// </summary>
        public static string DestinationStreamOffsetOutOfRangeErrorFormat {
            get {
                return ResourceManager.GetString("DestinationStreamOffsetOutOfRangeErrorFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Destination stream was truncated to {0} bytes. ähnelt.
        /// </summary>
        public static string DestinationStreamTruncatedWarningFormat {
            get {
                return ResourceManager.GetString("DestinationStreamTruncatedWarningFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Directory access error. Reason: {0} ähnelt.
        /// </summary>
        public static string DirectoryAccessErrorFormat {
            get {
                return ResourceManager.GetString("DirectoryAccessErrorFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Deleting Directory '{0}'. ähnelt.
        /// </summary>
        public static string DirectoryDeletingMessageFormat {
            get {
                return ResourceManager.GetString("DirectoryDeletingMessageFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Directory not found. File: &apos;{0}&apos;. Member: {1}. Line: {2}. Column: {3}. ähnelt.
        /// </summary>
        public static string DirectoryNotFoundWarningFormat {
            get {
                return ResourceManager.GetString("DirectoryNotFoundWarningFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Exception Message ähnelt.
        /// </summary>
        public static string ExceptionMessage {
            get {
                return ResourceManager.GetString("ExceptionMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Exception Message: {0} ähnelt.
        /// </summary>
        public static string ExceptionMessageFormat {
            get {
                return ResourceManager.GetString("ExceptionMessageFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Execution Error. Reason: {0} ähnelt.
        /// </summary>
        public static string ExecutionErrorFormat {
            get {
                return ResourceManager.GetString("ExecutionErrorFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Execution Success. ähnelt.
        /// </summary>
        public static string ExecutionSuccessFormat {
            get {
                return ResourceManager.GetString("ExecutionSuccessFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Deleting File '{0}'. ähnelt.
        /// </summary>
        public static string FileDeletingMessageFormat {
            get {
                return ResourceManager.GetString("FileDeletingMessageFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Can’t access file &apos;{0}&apos;. The file may be locked or not accessible due to user rights. ähnelt.
        /// </summary>
        public static string FileLockedErrorFormat {
            get {
                return ResourceManager.GetString("FileLockedErrorFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Can’t access file &apos;{0}&apos;. The file may be locked, not accessible due to user rights or not exists. ähnelt.
        /// </summary>
        public static string FileLockedOrNotFoundErrorFormat {
            get {
                return ResourceManager.GetString("FileLockedOrNotFoundErrorFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die File not found. File: &apos;{0}&apos;. Member: {1}. Line: {2}. Column: {3}. ähnelt.
        /// </summary>
        public static string FileNotFoundWarningFormat {
            get {
                return ResourceManager.GetString("FileNotFoundWarningFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die File &apos;{0}&apos; cannot be accessed due to user rights or is opened by another program. Please close this file before proceeding. ähnelt.
        /// </summary>
        public static string FileUnauthorizedAccessErrorFormat {
            get {
                return ResourceManager.GetString("FileUnauthorizedAccessErrorFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die First chance exception. Type: {0}. ähnelt.
        /// </summary>
        public static string FirstChanceExceptionWarningFormat {
            get {
                return ResourceManager.GetString("FirstChanceExceptionWarningFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Function not supported. FunctionID: {0}. ähnelt.
        /// </summary>
        public static string FunctionNotSupportedErrorFormat {
            get {
                return ResourceManager.GetString("FunctionNotSupportedErrorFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die The operation of HttpLoadBalancer (&quot;{0}&quot;) completed. ähnelt.
        /// </summary>
        public static string HttpLoadBalancerOperationCompletedMessageFormat {
            get {
                return ResourceManager.GetString("HttpLoadBalancerOperationCompletedMessageFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die The operation of HttpLoadBalancer (&quot;{0}&quot;) started. ähnelt.
        /// </summary>
        public static string HttpLoadBalancerOperationStartedMessageFormat {
            get {
                return ResourceManager.GetString("HttpLoadBalancerOperationStartedMessageFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HttpService has been started. URL=&quot;{0}&quot;. ähnelt.
        /// </summary>
        public static string HttpLoadBalancerStartedMessageFormat {
            get {
                return ResourceManager.GetString("HttpLoadBalancerStartedMessageFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HttpService has been stopped. ähnelt.
        /// </summary>
        public static string HttpLoadBalancerStoppedMessage {
            get {
                return ResourceManager.GetString("HttpLoadBalancerStoppedMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Error when opening http service host. Reason: {0} ähnelt.
        /// </summary>
        public static string HttpServiceHostErrorFormat {
            get {
                return ResourceManager.GetString("HttpServiceHostErrorFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HTTP Service has been opened but no methods were found ähnelt.
        /// </summary>
        public static string HttpServiceHostNoMethodsFoundWarning {
            get {
                return ResourceManager.GetString("HttpServiceHostNoMethodsFoundWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Command line parameter are invalid ähnelt.
        /// </summary>
        public static string InvalidCommandLineError {
            get {
                return ResourceManager.GetString("InvalidCommandLineError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Invalid server license ähnelt.
        /// </summary>
        public static string InvalidServerLicenseError {
            get {
                return ResourceManager.GetString("InvalidServerLicenseError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Invalid server license signature ähnelt.
        /// </summary>
        public static string InvalidServerLicenseSignatureError {
            get {
                return ResourceManager.GetString("InvalidServerLicenseSignatureError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mail client not initialized ähnelt.
        /// </summary>
        public static string MailClientNotInitialized {
            get {
                return ResourceManager.GetString("MailClientNotInitialized", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Missing parameter &quot;{0}&quot; in stored procedure &quot;{1}&quot; ähnelt.
        /// </summary>
        public static string MissingDataErrorFormat {
            get {
                return ResourceManager.GetString("MissingDataErrorFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die No disks found for creating DataStore ähnelt.
        /// </summary>
        public static string NoDisksFoundError {
            get {
                return ResourceManager.GetString("NoDisksFoundError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Operation aborted by user ist. These data may be invalid. ähnelt.
        /// </summary>
        public static string OperationUserAbortedMessage {
            get {
                return ResourceManager.GetString("OperationUserAbortedMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Parameter &quot;{0}&quot; Must not be empty ähnelt.
        /// </summary>
        public static string ParameterEmptyErrorFormat {
            get {
                return ResourceManager.GetString("ParameterEmptyErrorFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Parameter &quot;{0}&quot; must not be a directory ähnelt.
        /// </summary>
        public static string ParameterNonDirectoryErrorFormat {
            get {
                return ResourceManager.GetString("ParameterNonDirectoryErrorFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Parameter &quot;{0}&quot; must be defined ähnelt.
        /// </summary>
        public static string ParameterNullErrorFormat {
            get {
                return ResourceManager.GetString("ParameterNullErrorFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Parameter is out of range. Allowed is: {0} - {1} ähnelt.
        /// </summary>
        public static string ParameterOutOfRange {
            get {
                return ResourceManager.GetString("ParameterOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Parameter is too long. Allowed length: {0} ähnelt.
        /// </summary>
        public static string ParameterTooLong {
            get {
                return ResourceManager.GetString("ParameterTooLong", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Error parsing XML document. Reason: {0} ähnelt.
        /// </summary>
        public static string ParsingXMLErrorFormat {
            get {
                return ResourceManager.GetString("ParsingXMLErrorFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Parsing XML document &apos;{0}&apos; ähnelt.
        /// </summary>
        public static string ParsingXMLMessageFormat {
            get {
                return ResourceManager.GetString("ParsingXMLMessageFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Password Hash ähnelt.
        /// </summary>
        public static string PasswordHashParameter {
            get {
                return ResourceManager.GetString("PasswordHashParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Path prefix ähnelt.
        /// </summary>
        public static string PathPrefixParameter {
            get {
                return ResourceManager.GetString("PathPrefixParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Path information ähnelt.
        /// </summary>
        public static string PathsParameter {
            get {
                return ResourceManager.GetString("PathsParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Application name ähnelt.
        /// </summary>
        public static string ProjectNameParameter {
            get {
                return ResourceManager.GetString("ProjectNameParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Query Execution Error. Reason: {0} ähnelt.
        /// </summary>
        public static string QueryExecutionErrorFormat {
            get {
                return ResourceManager.GetString("QueryExecutionErrorFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Original exception. Type: {0}. Message: {1}. ähnelt.
        /// </summary>
        public static string RethrowExceptionWarningFormat {
            get {
                return ResourceManager.GetString("RethrowExceptionWarningFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Server license was loaded successfully ähnelt.
        /// </summary>
        public static string ServerLicenseLoadedSuccessfully {
            get {
                return ResourceManager.GetString("ServerLicenseLoadedSuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Server license &quot;{0}&quot; was loaded successfully ähnelt.
        /// </summary>
        public static string ServerLicenseLoadedSuccessfullyFormat {
            get {
                return ResourceManager.GetString("ServerLicenseLoadedSuccessfullyFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Serial number in server license differs from computed one ähnelt.
        /// </summary>
        public static string ServerLicenseSerialNumberMismatch {
            get {
                return ResourceManager.GetString("ServerLicenseSerialNumberMismatch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Service already running ähnelt.
        /// </summary>
        public static string ServiceAlreadyRunning {
            get {
                return ResourceManager.GetString("ServiceAlreadyRunning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Service initialization failed. Reason: {0} ähnelt.
        /// </summary>
        public static string ServiceInitializationFailedErrorFormat {
            get {
                return ResourceManager.GetString("ServiceInitializationFailedErrorFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Service [{0}] v. {1} {2} has been successfully initialized ähnelt.
        /// </summary>
        public static string ServiceInitializationSucceedMessageFormat {
            get {
                return ResourceManager.GetString("ServiceInitializationSucceedMessageFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Service is currently not running ähnelt.
        /// </summary>
        public static string ServiceIsNotRunning {
            get {
                return ResourceManager.GetString("ServiceIsNotRunning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Service [{0}] v. {1} {2} is running ähnelt.
        /// </summary>
        public static string ServiceStatusMessageFormat {
            get {
                return ResourceManager.GetString("ServiceStatusMessageFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Service [{0}] v. {1} {2} stopped ähnelt.
        /// </summary>
        public static string ServiceStoppedMsgFormat {
            get {
                return ResourceManager.GetString("ServiceStoppedMsgFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Share Encryption Key Checksum ähnelt.
        /// </summary>
        public static string SharedEncryptionKeyChecksumParameter {
            get {
                return ResourceManager.GetString("SharedEncryptionKeyChecksumParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Source stream read timeout ähnelt.
        /// </summary>
        public static string SourceStreamReadTimeoutError {
            get {
                return ResourceManager.GetString("SourceStreamReadTimeoutError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Storagen properties not defined for DataStore &quot;{0}&quot; ähnelt.
        /// </summary>
        public static string StoragePropertiesNotDefinedErrorFormat {
            get {
                return ResourceManager.GetString("StoragePropertiesNotDefinedErrorFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Storage properties with defined schema name &quot;{0}&quot; has unknown type: {1} ähnelt.
        /// </summary>
        public static string StoragePropertiesUnknownTypeFormatError {
            get {
                return ResourceManager.GetString("StoragePropertiesUnknownTypeFormatError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Storage properties value &quot;{0}&quot; could not be converted to target type ähnelt.
        /// </summary>
        public static string StoragePropertiesValueError {
            get {
                return ResourceManager.GetString("StoragePropertiesValueError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die System properties are empty ähnelt.
        /// </summary>
        public static string SystemPropertiesNotInitializedError {
            get {
                return ResourceManager.GetString("SystemPropertiesNotInitializedError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Requested system property &quot;{0}&quot; has empty value ähnelt.
        /// </summary>
        public static string SystemPropertyEmptyValueErrorFormat {
            get {
                return ResourceManager.GetString("SystemPropertyEmptyValueErrorFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Requested system property &quot;{0}&quot; not found ähnelt.
        /// </summary>
        public static string SystemPropertyNotFoundErrorFormat {
            get {
                return ResourceManager.GetString("SystemPropertyNotFoundErrorFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die [{0}] {1}: {2} ähnelt.
        /// </summary>
        public static string TraceListenerEntryFormat {
            get {
                return ResourceManager.GetString("TraceListenerEntryFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Unable to assign DataStore ähnelt.
        /// </summary>
        public static string UnableToAssignDataStoreError {
            get {
                return ResourceManager.GetString("UnableToAssignDataStoreError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Unable to find required DataStoreProperty &quot;{0}&quot; in configuration ähnelt.
        /// </summary>
        public static string UnableToFindDataStorePropertyErrorFormat {
            get {
                return ResourceManager.GetString("UnableToFindDataStorePropertyErrorFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Unable to obtain data block properties for UID {0} ähnelt.
        /// </summary>
        public static string UnableToGetDataBlockPropertiesErrorFormat {
            get {
                return ResourceManager.GetString("UnableToGetDataBlockPropertiesErrorFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Unable to get DataStores ähnelt.
        /// </summary>
        public static string UnableToGetDataStoresError {
            get {
                return ResourceManager.GetString("UnableToGetDataStoresError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Unable to get partial data blocks UIDs ähnelt.
        /// </summary>
        public static string UnableToGetPartialDataBlocksUIDsError {
            get {
                return ResourceManager.GetString("UnableToGetPartialDataBlocksUIDsError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Cannot get web response from &quot;{0}&quot;. Reason: {1} (See inner exception for details) ähnelt.
        /// </summary>
        public static string UnableToGetWebResponseErrorFormat {
            get {
                return ResourceManager.GetString("UnableToGetWebResponseErrorFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Unable to send mail message. Reason: {0} ähnelt.
        /// </summary>
        public static string UnableToSendMailMessageErrorFormat {
            get {
                return ResourceManager.GetString("UnableToSendMailMessageErrorFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Unable to start service. Reason: {0} ähnelt.
        /// </summary>
        public static string UnableToStartServiceFormat {
            get {
                return ResourceManager.GetString("UnableToStartServiceFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Unhandled exception. Type: {0}. Message: {1} (See log file for more details) ähnelt.
        /// </summary>
        public static string UnhandledExceptionErrorFormat {
            get {
                return ResourceManager.GetString("UnhandledExceptionErrorFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Unknown database version error ähnelt.
        /// </summary>
        public static string UnknownDatabaseVersionError {
            get {
                return ResourceManager.GetString("UnknownDatabaseVersionError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Unknown DataStore type ähnelt.
        /// </summary>
        public static string UnknownDataStoreTypeError {
            get {
                return ResourceManager.GetString("UnknownDataStoreTypeError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Unknown type of DataBlock ähnelt.
        /// </summary>
        public static string UnknownDataType {
            get {
                return ResourceManager.GetString("UnknownDataType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Unknown type of DataBlock reader ähnelt.
        /// </summary>
        public static string UnknownReaderType {
            get {
                return ResourceManager.GetString("UnknownReaderType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Unknown type of DataBlock writer ähnelt.
        /// </summary>
        public static string UnknownWriterType {
            get {
                return ResourceManager.GetString("UnknownWriterType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Unsupported type of data store: {0} ähnelt.
        /// </summary>
        public static string UnsupportedDataStoreTypeErrorFormat {
            get {
                return ResourceManager.GetString("UnsupportedDataStoreTypeErrorFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die User name ähnelt.
        /// </summary>
        public static string UserNameParameter {
            get {
                return ResourceManager.GetString("UserNameParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Value ähnelt.
        /// </summary>
        public static string ValueParameter {
            get {
                return ResourceManager.GetString("ValueParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Error executing action. Reason: {0} ähnelt.
        /// </summary>
        public static string WebActionExecutionErrorFormat {
            get {
                return ResourceManager.GetString("WebActionExecutionErrorFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Web API error. Reason: {0} ähnelt.
        /// </summary>
        public static string WebApiError {
            get {
                return ResourceManager.GetString("WebApiError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Web API manager is already opened ähnelt.
        /// </summary>
        public static string WebApiManagerAlreadyOpened {
            get {
                return ResourceManager.GetString("WebApiManagerAlreadyOpened", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Web API Service is closed ähnelt.
        /// </summary>
        public static string WebApiManagerIsClosed {
            get {
                return ResourceManager.GetString("WebApiManagerIsClosed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Web API is already running in &quot;{0}&quot; ähnelt.
        /// </summary>
        public static string WebApiServiceAlreadyRunningFormat {
            get {
                return ResourceManager.GetString("WebApiServiceAlreadyRunningFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Web API is not running in &quot;{0}&quot; ähnelt.
        /// </summary>
        public static string WebApiServiceIsNotRunningFormat {
            get {
                return ResourceManager.GetString("WebApiServiceIsNotRunningFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Cannot execute web action at this time ähnelt.
        /// </summary>
        public static string WebPanelUnableToExecuteWebActionWarning {
            get {
                return ResourceManager.GetString("WebPanelUnableToExecuteWebActionWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Writing aborted by external factor ähnelt.
        /// </summary>
        public static string WritingAbortedWarning {
            get {
                return ResourceManager.GetString("WritingAbortedWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Unable to write data. Reason: {0} ähnelt.
        /// </summary>
        public static string WritingErrorFormat {
            get {
                return ResourceManager.GetString("WritingErrorFormat", resourceCulture);
            }
        }
    }
}
