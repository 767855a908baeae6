namespace Pelridor.Common
{
    /// <summary>
    /// Protocol, data and tuning values shared by the Pelridor.Common classes.
    /// </summary>
    public static class Constants
    {
        public const int Zero = 0;

        public const char UnixPathSeparator = '/';
        public const char WindowsPathSeparator = '\\';

        public const string HttpProtocol = "http";
        public const int HttpProtocolDefaultPort = 80;
        public const string HttpsProtocol = "https";
        public const int HttpsProtocolDefaultPort = 443;

        public const string UserNameHeaderKey = "UserName";
        public const string SessionUIDHeaderKey = "SessionUID";
        public const string TokenUIDHeaderKey = "TokenUID";
        public const string RequestUIDHeaderKey = "RequestUID";
        public const string ResponseUIDHeaderKey = "ResponseUID";
        public const string SystemResultHeaderKey = "SystemResult";
        public const string DataBlockUIDHeaderKey = "DataBlockUID";
        public const string DataTypeHeaderKey = "DataType";
        public const string DataDescriptionHeaderKey = "DataDescription";
        public const string DestinationOffsetHeaderKey = "DestinationOffset";
        public const string SourceOffsetHeaderKey = "SourceOffset";
        public const string MaxDataSizeHeaderKey = "MaxDataSize";
        public const string DataSizeHeaderKey = "DataSize";
        public const string DataStatusHeaderKey = "DataStatus";

        public const int EncryptionKeySize = 256;
        public const int EncryptionKeyBlockSize = 128;
        public const int EncryptionKeyterations = 1000;
        public const int RFC2898PasswordSize = 256;
        public const int RFC2898PasswordIterations = 1000;

        /// <summary>
        /// Licence key of the Xceed compression library; the stand-in in stubs/Xceed checks none.
        /// </summary>
        public const string XceedCompressionLicenseKey = "";

        public const int BufferSize = 65536;
        public const int CompressionBlockSize = 1048576;

        public const int IdleIntervalFast = 10;
        public const int IdleIntervalMedium = 100;
        public const int FileUtilIdleInterval = 1000;

        public const string BackgroundWriterTaskName = "Pelridor BackgroundWriter";
        public const string BackgroundReaderTaskName = "Pelridor BackgroundReader";
        public const string TemporaryFileNameFormat = "{0}.{1}";
        public const string TemporaryFileNameExtension = "tmp";

        public const string ErrorCodeFormat = "{0:D3}-{1:D4}-{2:D4}";
        public const string ErrorReportContentTypeFormat = "multipart/form-data; boundary={0}";
        public const string ErrorReportBodyFooterFormat = "\r\n--{0}--\r\n";
        public const string ErrorReportResultSuccess = "SUCCESS";

        public const string MonoPosixAssemblyString = "Mono.Posix, Version=4.0.0.0, Culture=neutral, PublicKeyToken=0738eb9f132ed756";
        public const string UnixSignalClassTypeName = "UnixSignal";
    }
}
