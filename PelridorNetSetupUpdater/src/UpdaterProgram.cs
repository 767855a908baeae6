/*
 * Installs an update that the client service's UpdateManager downloaded. The client application
 * (Updater.RunUpdate) starts it with the paths of the downloaded manifest.xml and setup. It checks
 * that the manifest gives a version and that the setup is there, runs the setup and exits with the
 * setup's exit code; a failed check is written out and exits with 1.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Xml;

namespace Pelridor.Client.Setup.Updater
{
	static class UpdaterProgram
	{
		// XPath of the version in the manifest, the one UpdateManager reads.
		private static readonly string updaterVersionStringXPath = "/Manifest/UpdaterVersionString";

		public static int Run(string[] args)
		{
			Environment.ExitCode = run(args);
			return Environment.ExitCode;
		}

		private static int run(string[] args)
		{
			if (args.Length != 2)
			{
				Console.Error.WriteLine("Usage: PelridorNetSetupUpdater.exe <manifest file> <setup file>");
				return 1;
			}
			string manifestFilePath = args[0];
			string setupFilePath = args[1];

			if (!File.Exists(manifestFilePath))
			{
				Console.Error.WriteLine("Manifest file not found: {0}", manifestFilePath);
				return 1;
			}
			Version version;
			try
			{
				XmlDocument manifest = new XmlDocument();
				manifest.Load(manifestFilePath);
				XmlNode versionNode = manifest.SelectSingleNode(updaterVersionStringXPath);
				if (versionNode == null)
				{
					Console.Error.WriteLine("Manifest file {0} has no {1}", manifestFilePath, updaterVersionStringXPath);
					return 1;
				}
				version = new Version(versionNode.InnerText);
			}
			catch (Exception exception)
			{
				Console.Error.WriteLine("Manifest file {0} cannot be read: {1}", manifestFilePath, exception.Message);
				return 1;
			}
			if (!File.Exists(setupFilePath))
			{
				Console.Error.WriteLine("Setup file not found: {0}", setupFilePath);
				return 1;
			}

			Console.WriteLine("Installing version {0} with {1}", version, setupFilePath);
			try
			{
				using (Process setup = Process.Start(setupFilePath))
				{
					setup.WaitForExit();
					Console.WriteLine("Setup exited with code {0}", setup.ExitCode);
					return setup.ExitCode;
				}
			}
			catch (Exception exception)
			{
				Console.Error.WriteLine("Setup {0} cannot be run: {1}", setupFilePath, exception.Message);
				return 1;
			}
		}
	}
}
