using System;

namespace Pelridor.Client.Net.Repository
{
	/// <summary>
	/// Represents information about upload task being performed.
	/// </summary>
	[Serializable]
	public class UploadTaskInfo
	{
		public UploadTaskInfo()
		{
		}

		public UploadTaskInfo(Host host, string projectName, Pelridor.Common.Cryptography.EncryptionKey encryptionKey, Guid taskUID)
		{
			this.host = host;
			this.projectName = projectName;
			this.encryptionKey = encryptionKey;
			this.taskUID = taskUID;
		}

		private Host host;
		/// <summary>
		/// Gets or sets the host device.
		/// </summary>
		public Host Host
		{
			get { return host; }
			set { host = value; }
		}

		private string projectName;
		/// <summary>
		/// Gets or sets the name of the project to which upload task is written.
		/// </summary>
		public string ProjectName
		{
			get { return projectName; }
			set { projectName = value; }
		}

		private Pelridor.Common.Cryptography.EncryptionKey encryptionKey;
		/// <summary>
		/// Gets or sets the encryption key.
		/// </summary>
		public Pelridor.Common.Cryptography.EncryptionKey EncryptionKey
		{
			get { return encryptionKey; }
			set { encryptionKey = value; }
		}

		private Guid taskUID;
		/// <summary>
		/// Gets or sets the value which identifies the upload task on the backup server.
		/// </summary>
		public Guid TaskUID
		{
			get { return taskUID; }
			set { taskUID = value; }
		}
	}
}
