/*
 * Process entry point that forwards arguments unchanged to UpdaterProgram.Run.
 */
namespace Pelridor.Client.Setup.Updater
{
	static class Program
	{
		/// <summary>
		/// Runs the main thread in a single-threaded COM apartment.
		/// </summary>
		[System.STAThreadAttribute()]
		static void Main(string[] args)
		{
			Pelridor.Client.Setup.Updater.UpdaterProgram.Run(args);
		}
    }
}
