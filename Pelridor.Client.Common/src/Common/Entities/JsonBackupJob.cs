using System;
using System.Runtime.Serialization;
using Pelridor.Client.Common.LogDB;

namespace Pelridor.Client.Common.Entities
{
    /// <summary>
    /// Json - объект для операции GetJobStatus, объект которого содержит данные о текущей задаче и получает их от сервера
    /// </summary>
    [DataContract]
    public class JsonBackupJob
    {
        private string backupName;
        private BackupState state;
        private int sendFilesCount;
        private int plannedSendFilesCount;
        private int duplicatesCount;
        private long duplicatesSize;
        private long sendFilesSize;
        private bool aborted;
        private int progress;
        private int transferSpeed;
        private int fileToSend;
        private long dataToSend;
        private bool dbBackup;
        private JsonFileProgressStruct[] filesProgress;
        /// <summary>
        /// Mirrors LogEntryType by numeric value: Error=0, Info=1, Warning=2. The casts in both
        /// directions depend on these numbers matching.
        /// </summary>
        private JsonLogEntryType logEntryType;

        /// <summary>
        /// Конструктор. Происходит зачение всех полей экземпляра класса JsonBackupJob
        /// </summary>
        /// <param name="backupJob">объект типа BackupJob, состояние которого переносится</param>
        public JsonBackupJob(BackupJob backupJob)
        {
            backupName = backupJob.BackupName;
            state = backupJob.State;
            sendFilesCount = backupJob.SendFilesCount;
            plannedSendFilesCount = backupJob.PlannedSendFilesCount;
            duplicatesCount = backupJob.DuplicatesCount;
            duplicatesSize = backupJob.DuplicatesSize;
            sendFilesSize = backupJob.SendFilesSize;
            aborted = backupJob.Aborted;
            progress = backupJob.Progress;
            transferSpeed = backupJob.TransferSpeed;
            fileToSend = backupJob.FileToSend;
            dataToSend = backupJob.DataToSend;
            dbBackup = backupJob.DbBackup;
            // A null FilesProgress on the source leaves filesProgress null. GetBackupJob turns
            // that null into an empty array.
            SetJsonFileProgressStruct(backupJob.FilesProgress);
            // LogEntry on the source must not be null, or this line throws. Only the entry type is
            // copied.
            logEntryType = (JsonLogEntryType)backupJob.LogEntry.EntryType;
        }

        /// <summary>
        /// Возвращает объект типа BackupJob, состояние которого соответствует переносимому
        /// </summary>
        /// <returns>объект типа BackupJob</returns>
        public BackupJob GetBackupJob()
        {
            BackupJob newBackupJob = new BackupJob();
            newBackupJob.BackupName = BackupName;
            newBackupJob.State = State;
            newBackupJob.SendFilesCount = SendFilesCount;
            newBackupJob.PlannedSendFilesCount = PlannedSendFilesCount;
            newBackupJob.DuplicatesCount = DuplicatesCount;
            newBackupJob.DuplicatesSize = DuplicatesSize;
            newBackupJob.SendFilesSize = SendFilesSize;
            newBackupJob.Aborted = Aborted;
            newBackupJob.Progress = Progress;
            newBackupJob.TransferSpeed = TransferSpeed;
            newBackupJob.FileToSend = FileToSend;
            newBackupJob.DataToSend = DataToSend;
            newBackupJob.DbBackup = DbBackup;
            newBackupJob.FilesProgress = getFileProgressStruct();
            // A fresh LogEntry is created, so only EntryType comes back after the round trip.
            // Every other log field keeps its default.
            newBackupJob.LogEntry = new LogEntry();
            newBackupJob.LogEntry.EntryType = (LogEntryType)logEntryType;

            return newBackupJob;
        }

        /// <summary>
        /// Метод десериализации JsonBackupJob
        /// </summary>
        /// <param name="serialize">строка.Json-объект</param>
        /// <returns>объект типа JsonBackupJob</returns>
        public static JsonBackupJob Deserialize(string serialize)
        {
            return (JsonBackupJob)Pelridor.Common.Serialization.JsonSerializer.DeserializeText(serialize, typeof(JsonBackupJob));
        }

        /// <summary>
        /// Получение json строки из объекта JsonBackupJob
        /// </summary>
        /// <returns>строка.Json-объект</returns>
        public string GetJeson()
        {
            return Pelridor.Common.Serialization.JsonSerializer.SerializeAsText(this);
        }

        /// <summary>
        /// Имя задачи
        /// </summary>
        [DataMember]
        public string BackupName
        {
            get { return backupName; }
            set { backupName = value; }
        }

        /// <summary>
        /// Состояние задачи
        /// </summary>
        [DataMember]
        public BackupState State
        {
            get { return state; }
            set { state = value; }
        }

        /// <summary>
        /// Количество файлов, отправленных на сервер
        /// </summary>
        [DataMember]
        public int SendFilesCount
        {
            get { return sendFilesCount; }
            set { sendFilesCount = value; }
        }

        /// <summary>
        /// Количество файлов запланированных к отправке
        /// </summary>
        [DataMember]
        public int PlannedSendFilesCount
        {
            get { return plannedSendFilesCount; }
            set { plannedSendFilesCount = value; }
        }

        /// <summary>
        /// Количество файлов, дубликатов уже существующих на сервере
        /// </summary>
        [DataMember]
        public int DuplicatesCount
        {
            get { return duplicatesCount; }
            set { duplicatesCount = value; }
        }

        /// <summary>
        /// Размер файлов, дубликатов уже существующих на сервере
        /// </summary>
        [DataMember]
        public long DuplicatesSize
        {
            get { return duplicatesSize; }
            set { duplicatesSize = value; }
        }

        /// <summary>
        /// Размер отправленных файлов
        /// </summary>
        [DataMember]
        public long SendFilesSize
        {
            get { return sendFilesSize; }
            set { sendFilesSize = value; }
        }

        /// <summary>
        /// Статус прерывания. True - если задача была прервана досрочно
        /// </summary>
        [DataMember]
        public bool Aborted
        {
            get { return aborted; }
            set { aborted = value; }
        }

        /// <summary>
        /// Какой процент задачи выполнен
        /// </summary>
        [DataMember]
        public int Progress
        {
            get { return progress; }
            set { progress = value; }
        }

        /// <summary>
        /// Cкорость передáчи
        /// </summary>
        [DataMember]
        public int TransferSpeed
        {
            get { return transferSpeed; }
            set { transferSpeed = value; }
        }

        /// <summary>
        /// Количество файлов, которое осталось отправить
        /// </summary>
        [DataMember]
        public int FileToSend
        {
            get { return fileToSend; }
            set { fileToSend = value; }
        }

        /// <summary>
        /// Размер файлов, которое осталось отправить
        /// </summary>
        [DataMember]
        public long DataToSend
        {
            get { return dataToSend; }
            set { dataToSend = value; }
        }

        /// <summary>
        /// Признак задачи резервного копирования базы данных
        /// </summary>
        [DataMember]
        public bool DbBackup
        {
            get { return dbBackup; }
            set { dbBackup = value; }
        }

        
        /// <summary>
        /// Информация о том какие файлы из списка обрабатываются на данный момент.
        /// </summary>
        [DataMember]
        public JsonFileProgressStruct[] FilesProgress
        {
            get { return filesProgress; }
            set { filesProgress = value; }
        }

        /// <summary>
        /// The contract name LogEntryType keeps the JSON type name free of the nested-class name.
        /// </summary>
        [DataContract(Name = "LogEntryType")]
        public enum JsonLogEntryType
        {
            [EnumMember]
            Error = 0,
            [EnumMember]
            Info = 1,
            [EnumMember]
            Warning = 2
        }

        [DataMember]
        public JsonLogEntryType LogEntryType
        {
            get { return logEntryType; }
            set { logEntryType = value; }
        }

        /// <summary>
        /// Turns the JSON progress items back into FileProgressStruct. A null array becomes an
        /// empty array. A null element would throw, because it is dereferenced without a check.
        /// </summary>
        private FileProgressStruct[] getFileProgressStruct()
        {
            if (filesProgress == null) return new FileProgressStruct[] { };
            FileProgressStruct[] fileProgressStruct = new FileProgressStruct[filesProgress.Length];
            int count = 0;
            foreach (JsonFileProgressStruct fProgressStruct in filesProgress)
            {
                fileProgressStruct[count] = new FileProgressStruct();
                fileProgressStruct[count].File = fProgressStruct.File;
                fileProgressStruct[count].FileProgress = fProgressStruct.FileProgress;
                fileProgressStruct[count].FileSize = fProgressStruct.FileSize;
                count++;
            }
            return fileProgressStruct;
        }

        /// <summary>
        /// Converts each FileProgressStruct. A null input returns early and leaves
        /// this.filesProgress as it was. The use flag is copied through the JsonFileProgressStruct
        /// constructor.
        /// </summary>
        private void SetJsonFileProgressStruct(FileProgressStruct[] filesProgress)
        {
            if (filesProgress == null) return;
            this.filesProgress = new JsonFileProgressStruct[filesProgress.Length];
            int count = 0;
            foreach (FileProgressStruct fProgressStruct in filesProgress)
            {
                this.filesProgress[count] = new JsonFileProgressStruct(fProgressStruct);
                count++;
            }
        }  
    }
}
