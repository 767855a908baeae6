/*
 * Holds the running state of one backup job: its name, set id and state, counters of planned, sent
 * and duplicate files and bytes, per-file progress slots, and the files and snapshot directories
 * it works on. Concurrent callers grow the counters through the Add, Inc and Minus methods, which
 * share one lock so simultaneous increments are not lost. Setting State stamps LastStateChange
 * only when the state really changes. The class is marked for binary serialization and its public
 * properties feed XML serialization; the file list and snapshot directories are left out of both.
 */
using System;
using Pelridor.Client.GlobalSettings;
using System.IO;
using NLog;
using System.Net.Security;
using Pelridor.Client.Net.Repository;
using System.Xml.Serialization;
using Pelridor.Client.Common.LogDB;

namespace Pelridor.Client.Common.Entities
{
    [Serializable()]
    public class BackupJob
    {
        public BackupJob()
        {
        }
		
		/// <summary>
		/// Copies only the name, state, planned and sent file counts, sent byte size, finished
		/// flag, set id and error; every other field keeps its initializer or default. Because
		/// state is assigned to the field rather than through State, previousState stays at its
		/// default and LastStateChange is the time this copy was built.
		/// </summary>
		public BackupJob(BackupJob backupJob)
		{
			this.backupName = backupJob.BackupName;
			this.state = backupJob.State;
			this.plannedSendFilesCount = backupJob.plannedSendFilesCount;
			this.sendFilesCount = backupJob.SendFilesCount;
			this.sendFilesSize = backupJob.SendFilesSize;
			this.jobFinished = backupJob.JobFinished;
        	this.backupSetId = backupJob.backupSetId;
			this.error = backupJob.error;
		}

        public bool DbBackup
        {
            get
            {
                return dbBackup;
            }
            set
            {
                dbBackup = value;
            }
        }

        public bool JobFinished
        {
            get
            {
                return jobFinished;
            }
            set
            {
                jobFinished = value;
            }
        }
        public long DataToSend
        {
            get
            {
                return dataToSend;
            }
            set
            {
                dataToSend = value;
            }
        }

        /// <summary>
        /// Shared by every Add, Inc and Minus method, so their read-modify-write steps on the
        /// counters run one at a time; the plain setters do not take this lock.
        /// </summary>
        [NonSerialized]
        [XmlIgnore]
        private object lockObject = new Object();

        public void AddDataToSend(long size)
        {
            lock (lockObject)
            {
                dataToSend += size;
            }
        }

        public long SendDataSize
        {
            get
            {
                return sendDataSize;
            }
            set
            {
                sendDataSize = value;
            }
        }

        public void AddSendDataSize(long size)
        {
            lock (lockObject)
            {
                sendDataSize += size;
            }
        }

        /// <summary>
        /// Excluded from both binary and XML serialization, so a serialized job carries no file
        /// list.
        /// </summary>
        [NonSerialized]
        [XmlIgnore]
        private FileToBackup[] filesToBackup;
        [XmlIgnore]
        public FileToBackup[] FilesToBackup
        {
            get
            {
                return filesToBackup;
            }
            set
            {
                filesToBackup = value;
            }
        }

        /// <summary>
        /// Hidden from XML only; its backing field is still part of binary serialization.
        /// </summary>
        [XmlIgnore]
        public bool VssNotCreate
        {
            get { return vssNotCreate; }
            set { vssNotCreate = value; }
        }

        [NonSerialized]
        [XmlIgnore]
        private string[] snapshotDirs;
        [XmlIgnore]
        public string[] SnapshotDirs
        {
            get
            {
                return snapshotDirs;
            }
            set
            {
                snapshotDirs = value;
            }
        }
		
		/// <summary>
		/// Left out of XML output, but the start field is still binary-serialized.
		/// </summary>
		[XmlIgnore]
		public DateTime Start
		{
			get
			{
				return start;
			}
			set
			{
				start = value;
			}
		}
		
		public string BackupName
		{
			get
			{
				return backupName;
			}
			set
			{
				backupName = value;
			}
		}
		
		public Guid BackupSetId
		{
			get
			{
				return backupSetId;
			}
			set
			{
				backupSetId = value;
			}
		}
		
		public BackupState State
		{
			get
			{
				return state;
			}
			// Stamps LastStateChange with the local time only when the new value differs from the
			// last one seen, so assigning the same state twice keeps the first timestamp.
			// Briefcase jobs never get a new stamp here, yet previousState still advances for
			// them.
			set
			{
				state = value;
				if (state != previousState)
				{
					if (!isBriefcase) lastStateChange = DateTime.Now;
					previousState = state;
				}
			}
		}

        /// <summary>
        /// Starts at creation time, so a job whose state never changes reports when the object was
        /// built.
        /// </summary>
        private DateTime lastStateChange = DateTime.Now;
        public DateTime LastStateChange
        {
            get
            {
                return lastStateChange;
            }
            set
            {
                lastStateChange = value;
            }
        }
		
		public int Progress
		{
			get
			{
				return progress;
			}
			set
			{
                progress = value;
			}
		}
		
		public string File
		{
			get
			{
				return file;
			}
			set
			{
				file = value;
			}
		}
		
		public int FileProgress
		{
			get
			{
				return fileProgress;
			}
			set
			{
				fileProgress = value;
			}
		}
		
		public Exception Error
		{
			get
			{
				return error;
			}
			set
			{
				error = value;
			}
		}
		
		public bool Aborted
		{
			get
			{
				return aborted;
			}
			set
			{
				aborted = value;
			}
		}
		
		public int SendFilesCount
		{
			get
			{
				return sendFilesCount;
			}
			set
			{
				sendFilesCount = value;
			}
		}

        /// <summary>
        /// Goes through the SendFilesCount property inside the lock, so two threads calling this
        /// together add two.
        /// </summary>
        public void IncSendFilesCount()
        {
            lock (lockObject)
            {
                SendFilesCount++;
            }
        }

		public int DuplicatesCount
		{
			get
			{
				return duplicatesCount;
			}
			set
			{
				duplicatesCount = value;
			}
		}
		
		public void IncDuplicatesCount()
        {
            lock (lockObject)
            {
                DuplicatesCount++;
            }
        }
		
		public long DuplicatesSize
		{
			get
			{
				return duplicatesSize;
			}
			set
			{
				duplicatesSize = value;
			}
		}
		
		public void AddDuplicatesSize(long size)
        {
            lock (lockObject)
            {
                duplicatesSize += size;
            }
        }
		
		public long SendFilesSize
		{
			get
			{
				return sendFilesSize;
			}
			set
			{
				sendFilesSize = value;
			}
		}
		
		public void AddSendFilesSize(long size)
        {
            lock (lockObject)
            {
                sendFilesSize += size;
            }
        }
		
		public int PlannedSendFilesCount
		{
            get
			{
				return plannedSendFilesCount;
			}
			set
			{
				plannedSendFilesCount = value;
			}
		}

        public int FileToSend
        {
            get
            {
                return fileToSend;
            }
            set
            {
                fileToSend = value;
            }
        }

        /// <summary>
        /// Decrements the remaining count under the shared lock; for example, FileToSend set to 10
        /// reads 7 after three calls.
        /// </summary>
        public void MinusFileToSend()
        {
            lock (lockObject)
            {
                fileToSend--;
            }
        }

        public int TransferSpeed
        {
            get
            {
                return transferSpeed;
            }
            set
            {
                transferSpeed = value;
            }
        }

        private string backupName;
        private Guid backupSetId;
        private BackupState state;
        /// <summary>
        /// The last state seen by the State setter, used only to detect a real change.
        /// </summary>
        private BackupState previousState;
       
        private int progress;
        private string file;
        private int fileProgress;
        private Exception error;
        private bool aborted;
        private int plannedSendFilesCount;
        private int sendFilesCount;
        private int duplicatesCount;
        private long duplicatesSize;
        private long sendFilesSize;
        private int transferSpeed;
        private long dataToSend;
        private int fileToSend;
        private long sendDataSize;
        private bool dbBackup;
        private bool jobFinished;
        private bool isBriefcase;
        private DateTime start;
        private bool vssNotCreate;
        /// <summary>
        /// Each job starts with its own new log entry.
        /// </summary>
        private LogEntry logEntry = new LogEntry();

        /// <summary>
        /// Per-file progress slots, the kind of array FileProgressStruct.GetFree claims slots from.
        /// </summary>
        private FileProgressStruct[] filesProgress;

        public bool IsBriefcase
        {
            get
            {
                return isBriefcase;
            }
            set
            {
                isBriefcase = value;
            }
        }
        public LogEntry LogEntry
        {
            get
            {
                return logEntry;
            }
            set
            {
                this.logEntry = value;
            }
        }

        public FileProgressStruct[] FilesProgress
        {
            get
            {
                return filesProgress;
            }
            set
            {
                filesProgress = value;
            }
        }
    }
}
