namespace Pelridor.Common.Functionality.Repository.Upload
{
	public enum DataBlockValidationResultEntry
	{
		/// <summary>
		/// Success status.
		/// </summary>
		Success = 0,

		/// <summary>
		/// Data size validation error status.
		/// </summary>
		DataSizeValidationError = 1,

		/// <summary>
		/// Data checksum validation error status.
		/// </summary>
		DataChecksumValidationError = 2,

		/// <summary>
		/// Data description size validation error status.
		/// </summary>
		DataDescriptionSizeValidationError = 3,

		/// <summary>
		/// Data description checksum validation error status.
		/// </summary>
		DataDescriptionChecksumValidationError = 4,

		/// <summary>
		/// Validation not performed status.
		/// </summary>
		ValidationNotPerformed = 5,
		DataSizeError = DataSizeValidationError,
		DataChecksumError = DataChecksumValidationError,
		DataDescriptionSizeError = DataDescriptionSizeValidationError,
		DataDescriptionChecksumError = DataDescriptionChecksumValidationError
	}

}
