using System;

namespace Pelridor.Client.Net
{
    /// <summary>
    /// A set of constants for Pelridor.Client.Net module.
    /// </summary>
    internal static class Constants
    {
        #region Setup service

        #region Properties

        /// <summary>
        /// A setup project length (in characters).
        /// </summary>
        public static readonly int ProjectNameLength = 128;

        #endregion

        #endregion

        #region Http client

        #region Properties

        /// <summary>
        /// Maximum size of HTTP-Client internal memory buffer.
        /// </summary>
        public static readonly int HttpClientBufferSize = 64 * 1024;

        /// <summary>
        /// Maximum number of concurrent session connections to the Pelridor server.
        /// </summary>
        public static readonly int HttpClientConnectionLimit = 8;

        /// <summary>
        /// How long to wait for a response from a server (in milliseconds).
        /// </summary>
        public static readonly int ResponseTimeout = 30 * 1000;

        /// <summary>
        /// The send/receive operation timeout (in milliseconds).
        /// </summary>
        public static readonly int TransferTimeout = 60 * 1000;

        /// <summary>
        /// Number of extra attempts to send the data in case of an unsuccessful transmission.
        /// </summary>
        public static readonly int MaxSendAttempts = 3;

        /// <summary>
        /// The period (in milliseconds) between calls of the stream event.
        /// </summary>
        public static readonly int HttpClientCallbackPeriod = 100;

        /// <summary>
        /// The idle interval (in milliseconds) between file uploads.
        /// </summary>
        public static readonly int IdleInterval = 100;

        #region Content types

        /// <summary>
        /// Request/response JSON content type.
        /// </summary>
        public static readonly string JSONContentType = "application/json; charset=utf-8";

        /// <summary>
        /// Request/response XML content type.
        /// </summary>
        public static readonly string XMLContentType = "text/xml; charset=utf-8";

        /// <summary>
        /// Data stream content type.
        /// </summary>
        public static readonly string BinaryContentType = "application/octet-stream";

        #endregion

        #endregion

        #endregion

        #region Cache

        #region Properties

        /// <summary>
        /// A version of cache database of the Red October edition.
        /// </summary>
        public static readonly Version CacheDatabaseVersionRedOctober = new Version("1.0.6");

        /// <summary>
        /// A version of cache database of the Skyfall edition.
        /// </summary>
        public static readonly Version CacheDatabaseVersionSkyfall = new Version("3.3.37");

        /// <summary>
        /// A version of cache database of the Die Hard edition.
        /// </summary>
        public static readonly Version CacheDatabaseVersionDieHard = new Version("3.3.52");

        /// <summary>
        /// A version of cache database of the Heat edition.
        /// </summary>
        public static readonly Version CacheDatabaseVersionHeat = new Version("3.4.38");

        /// <summary>
        /// A version of cache database of the ShawshankRedemption edition.
        /// </summary>
        public static readonly Version CacheDatabaseVersionShawshankRedemption = new Version("3.4.70");

        /// <summary>
        /// A version of cache database of the Braveheart edition.
        /// </summary>
        public static readonly Version CacheDatabaseVersionBraveheart = new Version("3.5.91");

        /// <summary>
        /// Current cache database version.
        /// </summary>
        public static readonly Version CacheDatabaseVersion = CacheDatabaseVersionBraveheart;

        /// <summary>
        /// Cache database connection parameters.
        /// </summary>
        public static readonly string RepositoryCacheDBConnectionParams = "Version=3;Count Changes=off;Journal Mode=off;";

        /// <summary>
        /// The backup database file path format.
        /// </summary>
        public static readonly string RepositoryCacheDatabaseFilePathFormat = "{0}_{1}.db";

        /// <summary>
        /// The cache database version setting name.
        /// </summary>
        public static readonly string CacheDatabaseVersionSettingName = "CacheDatabaseVersion";

        /// <summary>
        /// The last local properties modification date setting name.
        /// </summary>
        public static readonly string LocalPropertiesTimestampUTCSettingName = "LocalPropertiesTimestampUTC";

        /// <summary>
        /// The last local hosts modification date setting name.
        /// </summary>
        public static readonly string LocalHostsTimestampUTCSettingName = "LocalHostsTimestampUTC";

        /// <summary>
        /// The last local physical hosts version modification date setting name.
        /// </summary>
        public static readonly string LocalPhysicalHostVersionsTimestampUTCSettingName = "LocalPhysicalHostVersionsTimestampUTC";

        /// <summary>
        /// The last local virtual hosts version modification date setting name.
        /// </summary>
        public static readonly string LocalVirtualHostVersionsTimestampUTCSettingName = "LocalVirtualHostVersionsTimestampUTC";

        /// <summary>
        /// An ID field name in the database.
        /// </summary>
        public static readonly string IdFieldName = "Id";

        /// <summary>
        /// A name field name in the database.
        /// </summary>
        public static readonly string NameFieldName = "Name";

        /// <summary>
        /// A value field name in the database.
        /// </summary>
        public static readonly string ValueFieldName = "Value";

        /// <summary>
        /// A data block UID field name in the database.
        /// </summary>
        public static readonly string DataBlockUIDFieldName = "DataBlockUID";

        /// <summary>
        /// An encryption method field name in the database.
        /// </summary>
        public static readonly string EncryptionMethodFieldName = "EncryptionMethod";

        /// <summary>
        /// An is virtual host flag field name in the database.
        /// </summary>
        public static readonly string IsVirtualHostFieldName = "IsVirtualHost";

        /// <summary>
        /// A number field name in the database.
        /// </summary>
        public static readonly string NumberFieldName = "Number";

        /// <summary>
        /// A header field name in the database.
        /// </summary>
        public static readonly string HeaderFieldName = "Header";

        /// <summary>
        /// A part size field name in the database.
        /// </summary>
        public static readonly string PartSizeFieldName = "PartSize";

        /// <summary>
        /// A part checksum field name in the database.
        /// </summary>
        public static readonly string PartChecksumFieldName = "PartChecksum";

        /// <summary>
        /// A path field name in the database.
        /// </summary>
        public static readonly string PathFieldName = "Path";

        /// <summary>
        /// A version UID field name in the database.
        /// </summary>
        public static readonly string VersionUIDFieldName = "VersionUID";

        /// <summary>
        /// A version creation date field name in the database.
        /// </summary>
        public static readonly string VersionCreationDateUTCFieldName = "VersionCreationDateUTC";

        /// <summary>
        /// An in trash flag field name in the database.
        /// </summary>
        public static readonly string InTrashFieldName = "InTrash";

        /// <summary>
        /// A size field name in the database.
        /// </summary>
        public static readonly string SizeFieldName = "Size";

        /// <summary>
        /// A creation date field name in the database.
        /// </summary>
        public static readonly string CreationDateUTCFieldName = "CreationDateUTC";

        /// <summary>
        /// A modification date field name in the database.
        /// </summary>
        public static readonly string ModificationDateUTCFieldName = "ModificationDateUTC";

        /// <summary>
        /// A file attributes field name in the database.
        /// </summary>
        public static readonly string FileAttributesFieldName = "FileAttributes";

        /// <summary>
        /// An is compressed flag field name in the database.
        /// </summary>
        public static readonly string IsCompressedFieldName = "IsCompressed";

        /// <summary>
        /// An is partial flag field name in the database.
        /// </summary>
        public static readonly string IsPartialFieldName = "IsPartial";

        /// <summary>
        /// A checksum field name in the database.
        /// </summary>
        public static readonly string ChecksumFieldName = "Checksum";

        /// <summary>
        /// A project name field name in the database.
        /// </summary>
        public static readonly string ProjectNameFieldName = "ProjectName";

        /// <summary>
        /// A blocks count field name in the database.
        /// </summary>
        public static readonly string BlocksCountFieldName = "BlocksCount";

        /// <summary>
        /// A metadata field name in the database.
        /// </summary>
        public static readonly string MetadataFieldName = "Metadata";

        /// <summary>
        /// A backup method field name in the database.
        /// </summary>
        public static readonly string BackupMethodFieldName = "BackupMethod";

        /// <summary>
        /// An identifier field name in the database.
        /// </summary>
        public static readonly string IdentifierFieldName = "Identifier";

        /// <summary>
        /// An is persistent field name in the database.
        /// </summary>
        public static readonly string IsPersistentFieldName = "IsPersistent";

        /// <summary>
        /// A capacity property name in the database.
        /// </summary>
        public static readonly string CapacityPropertyName = "Capacity";

        /// <summary>
        /// The used space property name in the database.
        /// </summary>
        public static readonly string UsedSpacePropertyName = "UsedSpace";

        /// <summary>
        /// A license type property name in the database.
        /// </summary>
        public static readonly string LicenseTypePropertyName = "LicenseType";

        /// <summary>
        /// An is product key expiring property name in the database.
        /// </summary>
        public static readonly string IsProductKeyExpiringPropertyName = "IsProductKeyExpiring";

        /// <summary>
        /// A format which is used to create a setting which describes a scheduled task.
        /// First parameter - a time string; second parameter - a list of numbers sepated by comma.
        /// </summary>
        public static readonly string ScheduledTaskFormat = "{0}={1};";

        /// <summary>
        /// A format of the scheduled time.
        /// </summary>
        public static readonly string ScheduledTaskTimeFormat = "s";

        /// <summary>
        /// A scheduled task date separator.
        /// </summary>
        public static readonly string ScheduledTaskDateSeparator = ",";

        /// <summary>
        /// The maximum number of data block within a partial version.
        /// </summary>
        public static readonly int PartialVersionMaximumPartsCount = 200;

        /// <summary>
        /// A files library directory name.
        /// </summary>
        public static readonly string FilesLibraryDirectoryName = "Files library";

        #endregion

        #endregion
    }
}
