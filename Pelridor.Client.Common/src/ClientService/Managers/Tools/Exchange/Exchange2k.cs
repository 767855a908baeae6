/*
 * Wraps a PowerShell runspace for running commands on an Exchange host. It reads install data from
 * the registry and drives eseutil until a database file reports a clean shutdown. OpenSession must
 * run before SetCleanStateToDB, which checks the session first, and CloseSession disposes both
 * objects. Every script goes through InvokeScript, which leaves the first error message, or null,
 * in the shared error field that callers inspect right after each call. GetFileList does not use
 * the session; it collects database and log file paths for the selected databases.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.Text;

namespace Pelridor.Client.ClientService.Managers.Tools.Exchange
{
	public class Exchange2k : ExchangeVirtual
	{
		public enum SessionInfo
		{
			Opened,
			Error
		}

		/// <summary>
		/// Gives null-tolerant reads of one PowerShell result object. A missing member or a null
		/// object yields null, or an empty string for the whole-object text.
		/// </summary>
		public sealed class InvokeObject
		{
			private PSObject o;

			public InvokeObject(PSObject o)
			{
				this.o = o;
			}

			public Object Get(string name)
			{
				if (o == null || o.Members == null)
				{
					return null;
				}
				PSMemberInfo memb = o.Members[name];
				if (memb != null)
				{
					return memb.Value;
				}
				return null;
			}

			public string GetString()
			{
				if (o != null)
				{
					return o.ToString();
				}
				return "";
			}

			public string GetString(string name)
			{
				if (name == null)
				{
					return GetString();
				}
				Object obj = Get(name);
				if (obj != null)
				{
					return obj.ToString();
				}
				return null;
			}

			public bool GetBoolean(string name)
			{
				Object obj = Get(name);
				return obj != null && Convert.ToBoolean(obj);
			}

			public override string ToString()
			{
				if (o != null)
				{
					return o.ToString();
				}
				return "";
			}
		}

		protected Runspace space;
		protected PowerShell shell;
		/// <summary>
		/// Holds the outcome of the last script run: null after a clean run, otherwise the first
		/// error record or the exception message. Each InvokeScript call resets it.
		/// </summary>
		protected string error;

		/// <summary>
		/// Sets how many passes the SetCleanStateToDB loop makes. The passes at index
		/// REBUILD_COUNT-2 and REBUILD_COUNT-1 take special steps, so changing this value moves
		/// those steps.
		/// </summary>
		private const int REBUILD_COUNT = 5;

		protected ExchangeInstallInfo GetExchangeInstallPath(string exVersion, string[] regKeys)
		{
			bool shellClose = false;
			try
			{
				if (shell == null)
				{
					shell = PowerShell.Create();
					shellClose = true;
				}
				InvokeObject o = InvokeScriptS("Get-Item '" + regKeys[0] + "'");
				if (error != null)
				{
					throw new Exception("Searching Exchange "+exVersion+":" + error);
				}
				if (o == null)
				{
					throw new Exception("Searcging Exchange " + exVersion + ": No result");
				}
				o = InvokeScriptS("Get-ItemProperty '" + regKeys[1] + "'");
				if (error != null)
				{
					throw new Exception("Getting Exchange " + exVersion + " info: " + error);
				}
				if (o == null)
				{
					throw new Exception("Getting Exchange " + exVersion + " info: No result");
				}
				ExchangeInstallInfo result = new ExchangeInstallInfo();
				result.Path = o.GetString("MsiInstallPath");
				result.Version = o.Get("MsiProductMajor") + "." + o.Get("MsiProductMinor") + "." + o.Get("MsiBuildMajor") + "." + o.Get("MsiBuildMinor");
				return result;
			}
			finally
			{
				if (shellClose && shell != null)
				{
					try
					{
						shell.Dispose();
					}
					catch (Exception) { }
					finally
					{
						shell = null;
					}
				}
			}
		}

		/// <summary>
		/// Takes a database when it is enabled itself or has at least one enabled mailbox. Its EDB
		/// path, plus each log-folder file whose name starts with the prefix (ignoring case), goes
		/// into both the result and db.Files. db.Files is appended to, not cleared, and duplicates
		/// are filtered only against the result list.
		/// </summary>
		public override string[] GetFileList(Common.Entities.ExchangeConfig config)
		{
			List<String> result = new List<String>();
			foreach (Common.Entities.ExchangeConfig.ExchangeDataBase db in config.Server.Databases)
			{
				bool use = false;
				if (db.Enabled)
				{
					use = true;
				}
				else
				{
					foreach (Common.Entities.ExchangeConfig.ExchangeMailbox mail in db.Mailboxes)
					{
						if (mail.Enabled)
						{
							use = true;
							break;
						}
					}
				}
				if (use)
				{
					if (db.Files == null)
					{
						db.Files = new List<string>();
					}
					db.Files.Add(db.EdbFilePath);
					result.Add(db.EdbFilePath);
					foreach (String fullfilename in System.IO.Directory.GetFiles(db.LogFolderPath))
					{
						if (Path.GetFileName(fullfilename).StartsWith(db.LogFilePrefix, StringComparison.OrdinalIgnoreCase) && !result.Contains(fullfilename))
						{
							db.Files.Add(fullfilename);
							result.Add(fullfilename);
						}
					}
				}
			}
			return result.ToArray();
		}

		protected SessionInfo SessionOpened
		{
			get
			{
				if (space == null || shell == null)
				{
					return SessionInfo.Error;
				}
				return SessionInfo.Opened;
			}
		}

		protected void CheckSession()
		{
			if (SessionOpened != SessionInfo.Opened)
			{
				throw new Exception("Session is not opened");
			}
		}

		/// <summary>
		/// Does nothing when a session already exists, and discards snap-in warnings. On failure it
		/// disposes and nulls any partly built shell or runspace so SessionOpened reports Error,
		/// keeps the message in error, and rethrows.
		/// </summary>
		protected void OpenSession(string[] snapIns)
		{
			if (SessionOpened == SessionInfo.Opened)
			{
				return;
			}
			try
			{
				RunspaceConfiguration config = RunspaceConfiguration.Create();
				if (snapIns != null && snapIns.Length > 0)
				{
					PSSnapInException warning;
					foreach (String snapIn in snapIns)
					{
						config.AddPSSnapIn(snapIn, out warning);
					}
				}
				space = RunspaceFactory.CreateRunspace(config);
				space.Open();
				shell = PowerShell.Create();
				shell.Runspace = space;
			}
			catch (Exception e)
			{
				error = e.Message;
				if (shell != null)
				{
					try
					{
						shell.Dispose();
					}
					catch (Exception) { }
					shell = null;
				}
				if (space != null)
				{
					try
					{
						space.Dispose();
					}
					catch (Exception) { }
					space = null;
				}
				throw new Exception("Opening session: " + error);
			}
		}

		/// <summary>
		/// Disposes the runspace, then the shell, nulling each even if Dispose throws. A thrown
		/// message is kept in error instead of propagating.
		/// </summary>
		public override void CloseSession()
		{
			if (SessionOpened != SessionInfo.Opened)
			{
				return;
			}
			if (space != null)
			{
				try
				{
					space.Dispose();
				}
				catch (Exception e)
				{
					error = e.Message;
				}
				finally
				{
					space = null;
				}
			}
			if (shell != null)
			{
				try
				{
					shell.Dispose();
				}
				catch (Exception e)
				{
					error = e.Message;
				}
				finally
				{
					shell = null;
				}
			}
		}

		/// <summary>
		/// Requires an existing shell. Commands and errors are cleared first so they don't carry
		/// over from an earlier run. An exception returns null with error set. Otherwise error
		/// comes from the error stream, and an empty result returns null even when error is null.
		/// </summary>
		protected virtual InvokeObject[] InvokeScript(string script)
		{
			shell.Commands.Clear();
			shell.Streams.Error.Clear();
			shell.AddScript(script);

			Collection<PSObject> results = null;
			try
			{
				results = shell.Invoke();
			}
			catch (Exception e)
			{
				error = e.Message;
				return null;
			}
			if (shell.Streams.Error.Count > 0)
			{
				error = shell.Streams.Error[0].ToString();
			}
			else
			{
				error = null;
			}
			if (results == null || results.Count == 0)
			{
				return null;
			}
			InvokeObject[] result = new InvokeObject[results.Count];
			for (int i = 0; i < result.Length; i++)
			{
				result[i] = new InvokeObject(results[i]);
			}
			return result;
		}

		protected InvokeObject InvokeScriptS(string script)
		{
			InvokeObject[] objs = InvokeScript(script);
			if (objs == null)
			{
				return null;
			}
			return objs[0];
		}

		/// <summary>
		/// Each character is 65 plus floor(26 × a value in [0,1)), which is always A–Z; for
		/// example, 0.5 gives 78, 'N'.
		/// </summary>
		protected String RandomString(int size, bool lowerCase)
		{
			StringBuilder builder = new StringBuilder();
			Random random = new Random();
			for (int i = 0; i < size; i++)
			{
				char ch = Convert.ToChar(Convert.ToInt32(Math.Floor(26 * random.NextDouble() + 65)));
				builder.Append(ch);
			}
			if (lowerCase)
				return builder.ToString().ToLower();
			return builder.ToString();
		}

		/// <summary>
		/// Treats a null, empty or missing path as already deleted. Returns false only when
		/// File.Delete throws.
		/// </summary>
		private bool DeleteFile(string path)
		{
			if (path == null || path.Length == 0 || !File.Exists(path))
			{
				return true;
			}
			try
			{
				File.Delete(path);
				return true;
			}
			catch (Exception) { }
			return false;	
		}

		/// <summary>
		/// An empty target counts as success with nothing moved. Otherwise the source must exist,
		/// and any file at the target is deleted first.
		/// </summary>
		private bool MoveFile(string oldPath, string newPath)
		{
			if(newPath == null || newPath.Length == 0)
			{
				return true;
			}
			if(!File.Exists(oldPath) || !DeleteFile(newPath))
			{
				return false;
			}
			try
			{
				File.Move(oldPath, newPath);
				return true;
			}
			catch(Exception) { }
			return false;
		}

		private void RemoveFile(string name, string[] exts, string[] dirs)
		{
			if (name == null || name.Length == 0 || exts == null || exts.Length == 0 || dirs == null || dirs.Length == 0)
			{
				return;
			}
			foreach (String dir in dirs)
			{
				foreach (string ext in exts)
				{
					DeleteFile(dir + Path.DirectorySeparatorChar + name + "." + ext);
				}
			}
		}

		/// <summary>
		/// Renames to file.postExt every file whose full path contains none of the name.ext pairs.
		/// For example, required log "A" with "log" keeps "E000000A.log", because "A.log" is a
		/// substring of it. Returns the renamed files' original paths, or null when none were
		/// renamed or an argument is empty.
		/// </summary>
		private string[] RenameFilesOtherThan(string[] names, string[] exts, string[] dirs, string postExt)
		{
			if (names == null || names.Length == 0 || exts == null || exts.Length == 0 || dirs == null || dirs.Length == 0 || postExt == null || postExt.Length == 0)
			{
				return null;
			}
			List<String> result = new List<String>();
			string[] files;
			bool any;
			foreach (string dir in dirs)
			{
				files = Directory.GetFiles(dir);
				if (files != null && files.Length > 0)
				{
					foreach (string file in files)
					{
						if (File.Exists(file))
						{
							any = false;
							foreach (string name in names)
							{
								foreach (string ext in exts)
								{
									if (file.Contains(name + "." + ext))
									{
										any = true;
										break;
									}
								}
								if (any)
								{
									break;
								}
							}
							if (!any && MoveFile(file, file + "." + postExt))
							{
								result.Add(file);
							}
						}
					}
				}
			}
			if (result.Count > 0)
			{
				return result.ToArray();
			}
			return null;
		}

		private void UndoRenamePaths(string[] paths, string postExt)
		{
			if (paths == null || paths.Length == 0 || postExt == null || postExt.Length == 0)
			{
				return;
			}
			foreach (String path in paths)
			{
				MoveFile(path + "." + postExt, path);
			}
		}

		/// <summary>
		/// Expects lowercased text. Returns 0 when the text after "state:" contains "clean
		/// shutdown", 1 when it doesn't, 2 for empty input and 3 when "state:" is missing. For
		/// example, "state: dirty shutdown" gives 1.
		/// </summary>
		private int GetState(String value)
		{
			if (value == null || value.Length == 0)
			{
				return 2;//no result
			}
			int start = value.IndexOf("state:");
			if (start == -1)
			{
				return 3;//start not found
			}
			int len = value.Length;
			if (len == -1)
			{
				return 4;//end not found
			}
			if (!value.Substring(start, len - start).Contains("clean shutdown"))
			{
				return 1;//not clean shutdown
			}
			return 0;//ok
		}

		/// <summary>
		/// Parses the text between "log required:" (13 characters, skipped by adding 13) and the
		/// next '(' as a decimal range, then lists each number as uppercase hex. " 10-12 " parses
		/// to 10 and 12, giving "A", "B" and "C". A nonzero return leaves logs null.
		/// </summary>
		private int GetLogsRequired(String value, out string[] logs)
		{
			logs = null;
			if (value == null || value.Length == 0)
			{
				return 2;//no result
			}
			int start = value.IndexOf("log required:");
			if (start == -1)
			{
				return 3;//start not found
			}
			int stop = value.IndexOf("(", start);
			if (stop == -1)
			{
				return 4;//end not found
			}
			start += 13;
			string[] parts = value.Substring(start, stop - start).Split('-');
			if (parts == null || parts.Length < 2)
			{
				return 5;//logs error
			}
			long v1, v2;
			try
			{
				v1 = Int64.Parse(parts[0]);
				v2 = Int64.Parse(parts[1]);
			}
			catch (Exception)
			{
				return 6;//parse error
			}
			long[] required = new long[v2 - v1 + 1];
			for (int i = 0; i < required.Length; ++i)
			{
				required[i] = i + v1;
			}
			string[] result = new string[required.Length];
			for (int i = 0; i < required.Length; ++i)
			{
				result[i] = String.Format("{0:X}", required[i]);
			}
			logs = result;
			return 0;//ok
		}

		/// <summary>
		/// Runs eseutil until the EDB header reports clean shutdown, throwing if that doesn't
		/// happen within REBUILD_COUNT passes. The finally block restores the working directory and
		/// every .bak rename, whether the method returns or throws.
		/// </summary>
		protected void SetCleanStateToDB(string pathToEdbFile, string pathToLogFolder, string logFilePrefix)
		{
			CheckSession();
			if (!File.Exists(pathToEdbFile))
			{
				throw new Exception("EDB file: '" + pathToEdbFile + "' does not exist");
			}
			pathToEdbFile = Path.GetFullPath(pathToEdbFile);
			string dbFilePath = Path.GetDirectoryName(pathToEdbFile);
			// A null log folder means the logs sit beside the EDB file; paths then holds one
			// folder, so it is scanned only once.
			pathToLogFolder = pathToLogFolder == null ? dbFilePath : Path.GetFullPath(pathToLogFolder);
			if (!Directory.Exists(pathToLogFolder)) 
			{
				throw new Exception("LOG folder: '" + pathToLogFolder + "' does not exist");
			}
			string currDir = Directory.GetCurrentDirectory();
			Directory.SetCurrentDirectory(dbFilePath);
			string[] paths = dbFilePath.Equals(pathToLogFolder) ? new string[]{ dbFilePath } : new string[]{ dbFilePath, pathToLogFolder };
			String[] undoPaths = null;
			try
			{
				// Takes the first three characters of the first E… file with a .log extension. If
				// none matches, the prefix from the last file at least three characters long
				// remains. It stays null for an empty folder.
				if (logFilePrefix == null)
				{
					foreach (String file in Directory.GetFiles(pathToLogFolder))
					{
						string fileName = Path.GetFileName(file);
						if (fileName.Length < 3)
						{
							continue;
						}
						logFilePrefix = fileName.Substring(0, 3);
						if (logFilePrefix[0].Equals('E') && Path.GetExtension(file).StartsWith(".log", StringComparison.Ordinal))
						{
							break;
						}
					}
				}
				InvokeObject o;
				
				//repair & rebuild state file
				//either clean, or preparing to set clean state, or creating new empty instance
				for (int i = 0; i < REBUILD_COUNT; ++i)
				{
					// Each pass returns at once when the state is clean and aborts on any state
					// other than clean or not clean. Passes 0–2 run recovery with no switch, then
					// /s, then /s and /a. Pass 3 first removes prefix.chk and runs a recovery
					// without /d, then makes its regular call. Pass 4 only restores prefix.log
					// from .bak.
					o = InvokeScriptS("eseutil /mh '" + pathToEdbFile + "' | findstr 'State:'");
					if (error != null)
					{
						throw new Exception("Checking DB '" + pathToEdbFile + "': " + error);
					}
					if (o == null)
					{
						throw new Exception("Checking DB '" + pathToEdbFile + "': No result");
					}
					int result = GetState(o.ToString().ToLower());
					if (result == 0)
					{
						return;//ok
					}
					if (result != 1)
					{
						throw new Exception("Checking DB '" + pathToEdbFile + "' : State error");
					}

					// On the first pass only, sets aside as .bak every file except the required
					// logs and those named like the EDB file, keeping the list for the finally
					// block.
					if (i == 0)
					{
						//rename all log files other then current db and use them later in undo mechanism
						o = InvokeScriptS("eseutil /mh '" + pathToEdbFile + "' | findstr 'Log Required:'");
						if (error != null)
						{
							throw new Exception("Checking DB '" + pathToEdbFile + "': " + error);
						}
						if (o == null)
						{
							throw new Exception("Checking DB '" + pathToEdbFile + "': No result");
						}
						string[] files;
						result = GetLogsRequired(o.ToString().ToLower(), out files);
						if (result != 0)
						{
							throw new Exception("Checking DB '" + pathToEdbFile + "' : Log required error");
						}
						List<string> names = new List<string>(files);
						names.Add(Path.GetFileNameWithoutExtension(pathToEdbFile));
						undoPaths = RenameFilesOtherThan(names.ToArray(), new string[] { "log", "edb" }, paths, "bak");
					}
					if (i == REBUILD_COUNT - 2)
					{
						//delete current log file and try empty instance
						string[] extToRemove = new string[]{"chk"};
						RemoveFile(logFilePrefix, extToRemove, paths);
						InvokeScriptS("eseutil /r /i '" + logFilePrefix + "' /l '" + pathToLogFolder + "' /s '" + dbFilePath + "' /a");
						if (error != null)
						{
							throw new Exception("Rebuilding DB '" + pathToEdbFile + "': " + error);
						}
						RemoveFile(logFilePrefix, extToRemove, paths);
					}
					else if (i == REBUILD_COUNT - 1)
					{
						//call undo mechanism after preparation
						string path = pathToLogFolder + Path.DirectorySeparatorChar + logFilePrefix + ".log";
						string pathBak = path + ".bak";
						// When the move back succeeds, setting i to 0 makes the loop resume at
						// pass 1. Otherwise i becomes 5, the loop ends and the method throws.
						if (File.Exists(pathBak) && MoveFile(pathBak, path))
						{
							i = 0;
						}
						continue;
					}
					string cmd = "eseutil /r /i '" + logFilePrefix + "' /d '" + dbFilePath + "' /l '" + pathToLogFolder + "'" + (i < 1 ? "" : " /s '" + dbFilePath + "'") + (i < 2 ? "" : " /a");
					InvokeScriptS(cmd);
					if (error != null)
					{
						throw new Exception("Rebuilding DB '" + pathToEdbFile + "': " + error);
					}
				}
				throw new Exception("Can not set clean state to DB '" + pathToEdbFile + "'");
			}
			finally
			{
				UndoRenamePaths(undoPaths, "bak");
				Directory.SetCurrentDirectory(currDir);
			}
		}
	}
}
