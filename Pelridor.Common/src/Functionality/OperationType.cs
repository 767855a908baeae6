namespace Pelridor.Common.Functionality
{
	/// <summary>
	/// Represents a type of operation.
	/// </summary>
	public enum OperationType
	{
		Create = 0,
		Get = 1,
		Update = 2,
		Set = 3,
		Delete = 4,
		DataUpload = 5,
		DataDownload = 6,
		DataTransfer = 7,
		DownloadFromCache = 8,
		OpenStackUpload = 9,
		OpenStackDownload = 10,
	}

}
