/*
 * Declares a callback that receives an integer progress value and returns a boolean.
 */
namespace Pelridor.Client.FileSystem
{
	public delegate bool CompareCallback(int progress);
}
