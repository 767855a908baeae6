/*
 * JSON transfer copy of a RestoreJob, converting both ways. The copy constructor takes every
 * scalar field, rebuilds each file error as a plain Exception that carries only its message, and
 * turns RestoreJob.FilesProgress.Values into a JsonFilesProgressItem array with null slots kept in
 * place. GetRestoreJob reverses the mapping. Deserialize and GetJeson pass the object through the
 * shared JsonSerializer. The State setter updates LastStateChange whenever the state value
 * changes.
 */
using System;

using System.Runtime.Serialization;

namespace Pelridor.Client.Common.Entities
{
    [DataContract]
    public class JsonRestoreJob
    {
        /// <summary>
        /// Set to the local time when the object is created, so even a default instance carries a
        /// timestamp. The copy constructor overwrites it with the source's value.
        /// </summary>
        private DateTime lastStateChange = DateTime.Now;

        private FileOverriding fileOverriding;
        private string destinationPath;
        private bool backupOriginal;
        private long userId;
        private RestoreState state;
        /// <summary>
        /// Used only by the State setter to detect a real change. It has no DataMember, so it is
        /// not written to JSON, and it starts at the enum's default value.
        /// </summary>
        private RestoreState previousState;
        private int progress;
        private string file;
        private int fileProgress;
        /// <summary>
        /// Starts as an empty array, so GetRestoreJob on a default instance builds an empty Values
        /// array instead of failing on Length.
        /// </summary>
        private JsonFilesProgressItem[] filesProgress = new JsonFilesProgressItem[] { };
        private Exception[] fileError;
        private bool aborted;
        private int plannedSendFilesCount;
        private int sendFilesCount;
        private long sendFilesSize;
        private int transferSpeed;
        private bool jobFinished;

        /// <summary>
        ///  Конструктор JsonRestoreJob
        /// </summary>
        /// <param name="restoreJob">переносимый объект типа RestoreJob</param>
        public JsonRestoreJob(RestoreJob restoreJob)
        {
            fileOverriding = restoreJob.FileOverriding;
            destinationPath = restoreJob.DestinationPath;
            backupOriginal = restoreJob.BackupOriginal;
            userId = restoreJob.UserId;
            // Writes the field directly and does not go through the State setter. This keeps the
            // timestamp copied next from the source rather than replacing it with the current
            // time; previousState stays at its default.
            state = restoreJob.State;
            lastStateChange = restoreJob.LastStateChange;
            progress = restoreJob.Progress;
            file = restoreJob.File;
            fileProgress = restoreJob.FileProgress;
            aborted = restoreJob.Aborted;
            plannedSendFilesCount = restoreJob.PlannedSendFilesCount;
            sendFilesCount = restoreJob.SendFilesCount;
            sendFilesSize = restoreJob.SendFilesSize;
            transferSpeed = restoreJob.TransferSpeed;
            jobFinished = restoreJob.JobFinished;

            // Each exception is rebuilt from its Message alone, so its type, stack trace and inner
            // exception are not carried over. For example, an IOException with message "denied"
            // becomes a plain Exception("denied").
            if (restoreJob.FileError != null)
            {
                fileError = new Exception[restoreJob.FileError.Length];
                for (int i = 0; i < restoreJob.FileError.Length; i++)
                    fileError[i] = new Exception(restoreJob.FileError[i].Message);
            }
            else
            {
                // A null error list stays null; it does not become an empty array.
                fileError = restoreJob.FileError;
            }

            // RestoreJob.FilesProgress is dereferenced without a null check. The new array has the
            // same length as Values, so positions match one to one.
            filesProgress = new JsonFilesProgressItem[restoreJob.FilesProgress.Values.Length];
            for (int i = 0; i < restoreJob.FilesProgress.Values.Length; i++)
            {
                // Null source entries stay null. For example, Values [a, null, b] becomes
                // [json(a), null, json(b)].
                JsonFilesProgressItem json = restoreJob.FilesProgress.Values[i] != null ? new JsonFilesProgressItem(restoreJob.FilesProgress.Values[i]) : null;
                filesProgress[i] = json;
            }
        }

        /// <summary>
        /// Возвращает объект типа RestoreJob, состояние которого соответствует переносимому
        /// </summary>
        /// <returns>объект типа RestoreJob</returns>
        public RestoreJob GetRestoreJob()
        {

            RestoreJob newRestoreJob = new RestoreJob();
            newRestoreJob.FileOverriding = fileOverriding;
            newRestoreJob.DestinationPath = destinationPath;
            newRestoreJob.BackupOriginal = backupOriginal;
            newRestoreJob.UserId = userId;
            // LastStateChange is assigned after State, so the transferred timestamp wins even if
            // RestoreJob's State setter stamps the time itself.
            newRestoreJob.State = state;
            newRestoreJob.LastStateChange = lastStateChange;
            newRestoreJob.Progress = progress;
            newRestoreJob.File = file;
            newRestoreJob.FileProgress = fileProgress;
            // Hands over the same array reference, holding the message-only exceptions built by
            // the constructor.
            newRestoreJob.FileError = fileError;
            newRestoreJob.Aborted = aborted;
            newRestoreJob.PlannedSendFilesCount = plannedSendFilesCount;
            newRestoreJob.SendFilesCount = sendFilesCount;
            newRestoreJob.SendFilesSize = sendFilesSize;
            newRestoreJob.TransferSpeed = transferSpeed;
            newRestoreJob.JobFinished = jobFinished;

            // FilesProgress on the new RestoreJob is dereferenced without a null check. The array
            // assigned here is replaced at the end by the converted items.
            newRestoreJob.FilesProgress.Values = new FilesProgressItem[filesProgress.Length];
            FilesProgressItem[] tempFiles = new FilesProgressItem[filesProgress.Length];
            for (int i = 0; i < filesProgress.Length; i++)
            {
                // Converts each item back while keeping null entries at the same index, mirroring
                // the constructor.
                tempFiles[i] = filesProgress[i] != null ? filesProgress[i].GetFilesProgressItem() : null;
            }
            newRestoreJob.FilesProgress.Values = tempFiles;

            return newRestoreJob;
        }

        /// <summary>
        /// Parameterless constructor for deserialization. The fields keep their initializers: an
        /// empty progress array and the creation time.
        /// </summary>
        public JsonRestoreJob(){}

        /// <summary>
        /// получение json объекта JsonRestoreJob из строки 
        /// </summary>
        /// <param name="serialize">JSON объект(строка)</param>
        /// <returns>объект типа JsonRestoreJob</returns>
        public static JsonRestoreJob Deserialize(string serialize)
        {
            // The cast assumes DeserializeText returns an instance of the requested type.
            return (JsonRestoreJob)Pelridor.Common.Serialization.JsonSerializer.DeserializeText(serialize, typeof(JsonRestoreJob));
        }

        /// <summary>
        /// Получение json строки из объекта JsonRestoreJob
        /// </summary>
        /// <returns>JSON объект(строка)</returns>
        public string GetJeson()
        {
            return Pelridor.Common.Serialization.JsonSerializer.SerializeAsText(this);
        }

        [DataMember]
        public bool JobFinished
        {
            get { return jobFinished; }
            set { jobFinished = value; }
        }

        [DataMember]
        public FileOverriding FileOverriding
        {
            get { return fileOverriding; }
            set { fileOverriding = value; }
        }

        [DataMember]
        public string DestinationPath
        {
            get { return destinationPath; }
            set { destinationPath = value; }
        }

        [DataMember]
        public bool BackupOriginal
        {
            get { return backupOriginal; }
            set { backupOriginal = value; }
        }

        [DataMember]
        public long UserId
        {
            get { return userId; }
            set { userId = value; }
        }

        [DataMember]
        public RestoreState State
        {
            get { return state; }
            // When the new value differs from the previous one, stamps lastStateChange with the
            // local time and remembers the value. Assigning the same state again leaves the
            // timestamp unchanged. If a deserializer sets State after LastStateChange with a
            // non-default value, the received timestamp is replaced by the current time.
            set
            {
                state = value;
                if (state != previousState)
                {
                    lastStateChange = DateTime.Now;
                    previousState = state;
                }
            }
        }

        [DataMember]
        public DateTime LastStateChange
        {
            get { return lastStateChange; }
            set { lastStateChange = value; }
        }

        [DataMember]
        public int Progress
        {
            get { return progress; }
            set { progress = value; }
        }

        [DataMember]
        public string File
        {
            get { return file; }
            set { file = value; }
        }

        [DataMember]
        public int FileProgress
        {
            get { return fileProgress; }
            set { fileProgress = value; }
        }

        /// <summary>
        /// The JSON member takes this property's name, FilesProgressItem, while the field and
        /// RestoreJob use FilesProgress.
        /// </summary>
        [DataMember]
        public JsonFilesProgressItem[] FilesProgressItem
        {
            get { return filesProgress; }
            set { filesProgress = value; }
        }
        

        /// <summary>
        /// Holds only message-bearing exceptions when filled by the copy constructor.
        /// </summary>
        [DataMember]
        public Exception[] FileError
        {
            get { return fileError; }
            set { fileError = value; }
        }

        [DataMember]
        public bool Aborted
        {
            get { return aborted; }
            set { aborted = value; }
        }

         [DataMember]
        public int SendFilesCount
        {
            get { return sendFilesCount; }
            set { sendFilesCount = value; }
        }

        [DataMember]
        public long SendFilesSize
        {
            get { return sendFilesSize; }
            set { sendFilesSize = value; }
        }

        [DataMember]
        public int PlannedSendFilesCount
        {
            get { return plannedSendFilesCount; }
            set { plannedSendFilesCount = value; }
        }

        [DataMember]
        public int TransferSpeed
        {
            get { return transferSpeed; }
            set { transferSpeed = value; }
        }
    }
}
