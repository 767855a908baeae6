namespace Pelridor.Client.Net.Repository
{
	/// <summary>
	/// Represents the summary of the upload task when it is closed (completed).
	/// </summary>
	public class UploadTaskSummary
	{
		public UploadTaskSummary()
		{
			filesCount = 0;
			filesSize = 0;
			isFileAccessError = false;
			isNotEnoughFreeSpaceError = false;
			isUnknownError = false;
		}

		private int filesCount;
		/// <summary>
		/// Gets or sets the count of the uploaded files.
		/// </summary>
		public int FilesCount
		{
			get { return filesCount; }
			set { filesCount = value; }
		}

		private long filesSize;
		/// <summary>
		/// Gets or sets the size (in bytes) of the uploaded files.
		/// </summary>
		public long FilesSize
		{
			get { return filesSize; }
			set { filesSize = value; }
		}

		private bool isFileAccessError;
		/// <summary>
		/// Gets or sets the value indicating if the upload task has finished with error of accessing the file.
		/// </summary>
		public bool IsFileAccessError
		{
			get { return isFileAccessError; }
			set { isFileAccessError = value; }
		}

		private bool isNotEnoughFreeSpaceError;
		/// <summary>
		/// Gets or sets the value indicating if the upload task has finished with error of not enough free space.
		/// </summary>
		public bool IsNotEnoughFreeSpaceError
		{
			get { return isNotEnoughFreeSpaceError; }
			set { isNotEnoughFreeSpaceError = value; }
		}

		private bool isUnknownError;
		/// <summary>
		/// Gets or sets the value indicating if the upload task has finished with unknown error.
		/// </summary>
		public bool IsUnknownError
		{
			get { return isUnknownError; }
			set { isUnknownError = value; }
		}
	}
}
