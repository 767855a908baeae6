using System;
using FirebirdSql.Data.FirebirdClient;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;
using NLog;
using System.Diagnostics;
using System.Threading;

namespace Pelridor.Client.ClientService.BriefcaseDB
{
	static class FileUtil
	{
		private static readonly int FileUtilIdleInterval = 5000;//5s

		/// <summary>
		/// Waits for file to be unlocked for write
		/// </summary>
		/// <param name="path">path of the file</param>
		/// <param name="timeout">Maximal timeout in ms</param>
		public static bool WaitFileWriteUnlock(String path, int timeout)
		{
			bool unlocked = false;
			
			Stopwatch sw = new Stopwatch();
			sw.Start();
			do
			{
				if (File.Exists(path))
				{
					try
					{
						using (File.Open(path, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
						{
							unlocked = true;	
						}
					}
					catch (IOException)
					{
					}
					if(!unlocked)
					{
						Thread.Sleep(FileUtilIdleInterval);
					}
				}
				else
				{
					unlocked = true;
				}
			} while (!unlocked && sw.ElapsedMilliseconds < timeout);
			return unlocked;
		}
	}
}
