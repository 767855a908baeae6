/*
 * Defines three comparison accuracy levels, Low, Normal and High, valued zero to two.
 */
namespace Pelridor.Client.FileSystem
{
	public enum ComparisonAccuracyLevel
	{
		Low,
		Normal,
		High
	}
}
