namespace Pelridor.Common.Functionality.Repository.General
{
	/// <summary>
	/// Represents an encryption method of data entry.
	/// </summary>
	public enum EncryptionMethodEntry
	{
		/// <summary>
		/// Unknown encryption method.
		/// </summary>
		Unknown = 0,

		/// <summary>
		/// Default key.
		/// </summary>
		DefaultKey = 1,

		/// <summary>
		/// Custom key.
		/// </summary>
		CustomKey = 2,

		/// <summary>
		/// No encryption.
		/// </summary>
		None = 3,

		/// <summary>
		/// Shared encryption.
		/// </summary>
		Shared = 4,
		Aes = 5,
		AesCng = 6,
		AesCryptoApi = 7
	}

}
