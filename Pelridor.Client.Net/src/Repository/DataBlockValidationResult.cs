using System;

namespace Pelridor.Client.Net.Repository
{
	/// <summary>
	/// Represents the data block comparison result.
	/// </summary>
	public enum DataBlockValidationResult
	{
		/// <summary>
		/// Comparison of data block was successful.
		/// </summary>
		Success,

		/// <summary>
		/// Comparison of data block has failed because of size mistake.
		/// </summary>
		DataSizeValidationError,

		/// <summary>
		/// Comparison of data block has failed because of checksum mistake.
		/// </summary>
		DataChecksumValidationError,

		/// <summary>
		/// Comparison of data block has failed because of size of data block description mistake.
		/// </summary>
		DataDescriptionSizeValidationError,

		/// <summary>
		/// Comparison of data block has failed because of checksum of data block description mistake.
		/// </summary>
		DataDescriptionChecksumValidationError
	}
}
