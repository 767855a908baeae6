/*
 * Defines five comparison threshold levels, Lowest through Highest, valued zero to four.
 */
namespace Pelridor.Client.FileSystem
{
	public enum ComparisonThreshold
	{
		Lowest,
		Low,
		Normal,
		High,
		Highest,
	}
}
