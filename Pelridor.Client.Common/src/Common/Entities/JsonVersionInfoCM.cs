using System;
using System.Reflection.Emit;
using Pelridor.Client.Net.Repository;
using Pelridor.Common.Compression;
using Pelridor.Common.Cryptography;
using System.Runtime.Serialization;
using System.IO;

namespace Pelridor.Client.Common.Entities
{
    /// <summary>
    /// Объект-Json для операции BrowseRepository, содержит информацию об отдельном файле облачного резервного копирования
    /// </summary>
    [Serializable]
    public class JsonVersionInfoCM
    {
        /// <summary>
        /// Guid is a value type, so a default-constructed instance has Guid.Empty until the field
        /// is set.
        /// </summary>
        private Guid versionUID;
        /// <summary>
        /// The DateTime fields default to DateTime.MinValue when they are not set.
        /// </summary>
        private DateTime versionCreationDate;
        private bool inTrash;
        private long size;
        private DateTime creationDate;
        private DateTime modificationDate;
        /// <summary>
        /// A flags enum. Combined attributes, for example ReadOnly|Hidden, are carried as a single
        /// numeric value.
        /// </summary>
        private FileAttributes fileAttributes;
        private String hostName;
        private String hostDescription;
        private CompressionMethod compressionMethod;
        private String metadata;
        private Boolean isPartial;
        private EncryptionMethod encryptionMethod;
        private BackupMethod backupMethod;
        private String projectName;
        private String path;

        /// <summary>
        /// Конструктор. Копирует все поля переданного в него объекта
        /// </summary>
        /// <param name="versionInfoCM">Объект типа VersionInfoCM, который нужно перенести</param>
        public JsonVersionInfoCM(VersionInfoCM versionInfoCM)
        {
            versionUID = versionInfoCM.VersionUID;
            versionCreationDate = versionInfoCM.VersionCreationDate;
            inTrash = versionInfoCM.InTrash;
            size = versionInfoCM.Size;
            creationDate = versionInfoCM.CreationDate;
            modificationDate = versionInfoCM.ModificationDate;
            fileAttributes = versionInfoCM.FileAttributes;
            hostName = versionInfoCM.HostName;
            hostDescription = versionInfoCM.HostDescription;
            compressionMethod = versionInfoCM.CompressionMethod;
            metadata = versionInfoCM.Metadata;
            isPartial = versionInfoCM.IsPartial;
            encryptionMethod = versionInfoCM.EncryptionMethod;
            backupMethod = versionInfoCM.BackupMethod;
            projectName = versionInfoCM.ProjectName;
            path = versionInfoCM.Path;
        }

        /// <summary>
        /// Возвращает объект типа VersionInfoCM, состояние которого соответствует состоянию текущего экземпляра класса JsonVersionInfoCM
        /// </summary>
        /// <returns>Объект типа VersionInfoCM</returns>
        public VersionInfoCM GetVersionInfoCM()
        {
            // Uses the same field set as the constructor, so the values go back unchanged.
            VersionInfoCM versionInfoCM = new VersionInfoCM() {VersionUID = versionUID, VersionCreationDate = versionCreationDate, InTrash = inTrash, Size = size, 
                CreationDate = creationDate, ModificationDate = modificationDate, FileAttributes = fileAttributes, HostName = hostName, 
                HostDescription = hostDescription, CompressionMethod = compressionMethod, Metadata = metadata, IsPartial = isPartial, 
                EncryptionMethod = encryptionMethod, BackupMethod = backupMethod, ProjectName = projectName, Path = path};
            return versionInfoCM;
        }

        /// <summary>
        /// Parameterless constructor, needed for deserialization.
        /// </summary>
        public JsonVersionInfoCM() { }

        /// <summary>
        /// Получение json объекта JsonVersionInfoCM из строки 
        /// </summary>
        /// <param name="serialize">JSON объект(строка)</param>
        /// <returns>объект типа JsonVersionInfoCM</returns>
        public static JsonVersionInfoCM Deserialize(string serialize)
        {
            return (JsonVersionInfoCM)Pelridor.Common.Serialization.JsonSerializer.DeserializeText(serialize, typeof(JsonVersionInfoCM));
        }

        /// <summary>
        /// Получение json строки из объекта JsonVersionInfoCM
        /// </summary>
        /// <returns>JSON объект(строка)</returns>
        public string GetJeson()
        {
            return Pelridor.Common.Serialization.JsonSerializer.SerializeAsText(this);
        }

        /// <summary>
        /// UID версии бэкапа
        /// </summary>
        [DataMember]
        public Guid VersionUID
        {
            get { return versionUID; }
            set { versionUID = value; }
        }

        /// <summary>
        /// Дата создания версии
        /// </summary>
        [DataMember]
        public DateTime VersionCreationDate
        {
            get { return versionCreationDate; }
            set { versionCreationDate = value; }
        }

         /// <summary>
        /// В корзине
        /// </summary>
        [DataMember]
        public Boolean InTrash
        {
            get { return inTrash; }
            set { inTrash = value; }
        }

        /// <summary>
        /// Размер, байт
        /// </summary>
        [DataMember]
        public long Size
        {
            get { return size; }
            set { size = value; }
        }

        /// <summary>
        /// Дата создания файла
        /// </summary>
        [DataMember]
        public DateTime CreationDate
        {
            get { return creationDate; }
            set { creationDate = value; }
        }

        /// <summary>
        /// Дата модификации файла
        /// </summary>
        [DataMember]
        public DateTime ModificationDate
        {
            get { return modificationDate; }
            set { modificationDate = value; }
        }

        /// <summary>
        /// Атрибуты файла
        /// </summary>
        [DataMember]
        public FileAttributes FileAttributes
        {
            get { return fileAttributes; }
            set { fileAttributes = value; }
        }

        /// <summary>
        /// Имя хоста
        /// </summary>
        [DataMember]
        public String HostName
        {
            get { return hostName; }
            set { hostName = value; }
        }

        /// <summary>
        /// Дополнительное описание машины
        /// </summary>
        [DataMember]
        public String HostDescription
        {
            get { return hostDescription; }
            set { hostDescription = value; }
        }

        /// <summary>
        /// Метод сжатия
        /// </summary>
        [DataMember]
        public CompressionMethod CompressionMethod
        {
            get { return compressionMethod; }
            set { compressionMethod = value; }
        }

        /// <summary>
        /// Метаданные
        /// </summary>
        [DataMember]
        public String Metadata
        {
            get { return metadata; }
            set { metadata = value; }
        }

        /// <summary>
        /// Признак того, что файл сохранен частично
        /// </summary>
        [DataMember]
        public Boolean IsPartial
        {
            get { return isPartial; }
            set { isPartial = value; }
        }

        /// <summary>
        /// Метод шифрования
        /// </summary>
        [DataMember]
        public EncryptionMethod EncryptionMethod
        {
            get { return encryptionMethod; }
            set { encryptionMethod = value; }
        }

        /// <summary>
        /// Метод резервного копирования
        /// </summary>
        [DataMember]
        public BackupMethod BackupMethod
        {
            get { return backupMethod; }
            set { backupMethod = value; }
        }

        /// <summary>
        /// Для резервного копирования БД - имя экземпляра подключения
        /// </summary>
        [DataMember]
        public String ProjectName
        {
            get { return projectName; }
            set { projectName = value; }
        }
        /// <summary>
        /// Путь к файлу
        /// </summary>
        [DataMember]
        public String Path
        {
            get { return path; }
            set { path = value; }
        }
    }
}
