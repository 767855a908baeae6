namespace Pelridor.Client.Net.Repository
{
	/// <summary>
	/// Represents thresholds which can be used to decide if the partial or full file version shall be used for backup.
	/// </summary>
	public enum FullPartialUploadThreshold
	{
		/// <summary>
		/// Lowest threshold.
		/// </summary>
		Lowest,

		/// <summary>
		/// Low threshold.
		/// </summary>
		Low,

		/// <summary>
		/// Normal threshold.
		/// </summary>
		Normal,

		/// <summary>
		/// High threshold.
		/// </summary>
		High,

		/// <summary>
		/// Highest threshold.
		/// </summary>
		Highest
	}
}
