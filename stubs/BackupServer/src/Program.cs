// Stand-in for the product's backup server (which cannot be had), for running and testing the client.
//   mono BackupServer.exe [--port 8090] [--data data] [--user NAME --password PASSWORD]
// Settings not given on the command line come from BackupServer.exe.config.
using System;
using System.Configuration;
using System.IO;
using System.Threading;

namespace Pelridor.Stubs.BackupServer
{
	internal static class Program
	{
		private static string getSetting(string[] args, string name, string key)
		{
			int index = Array.IndexOf(args, name);
			return 0 <= index && index + 1 < args.Length ? args[index + 1] : ConfigurationManager.AppSettings[key];
		}

		private static int Main(string[] args)
		{
			string dataFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, getSetting(args, "--data", "DataFolder") ?? "data");
			Store store = new Store(dataFolder, getSetting(args, "--user", "UserName"), getSetting(args, "--password", "Password"));
			Server server = new Server(store, Convert.ToInt32(getSetting(args, "--port", "Port") ?? "8090"), Convert.ToInt64(ConfigurationManager.AppSettings["Capacity"] ?? "10737418240"));
			server.Start();
			Console.WriteLine("Backup server stand-in: {0} (data store {1}), data in {2}", server.RepositoryUri, server.BaseUri, dataFolder);

			ManualResetEvent stopped = new ManualResetEvent(false);
			Console.CancelKeyPress += (sender, e) =>
			{
				e.Cancel = true;
				stopped.Set();
			};
			stopped.WaitOne();
			server.Stop();
			return 0;
		}
	}
}
