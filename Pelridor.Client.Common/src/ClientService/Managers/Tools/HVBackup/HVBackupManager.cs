/*
 * Runs one hypervisor backup pass through static methods that share an HVBackupManagerResources
 * object. Init looks up the selected machines over WMI, asks the VSS writer for their components,
 * snapshots every volume that holds their files, and returns the handles and volume maps. GetPaths
 * walks each component's files inside the snapshot. GetPathsItems exposes their folders through
 * symbolic links under SnapshotManager.TempPath, and GetReposytoryPath turns each file into a
 * repository path under the machine's name. Release must run last: it reports the components as
 * backed up, ends the backup, deletes the snapshot set and links, and disposes the VSS object.
 */
using System;
using System.Collections.Generic;
using Pelridor.Client.Common.Entities;
using Alphaleonis.Win32.Vss;
using Alphaleonis.Win32.Filesystem;
using System.Management;
using System.Linq;
using Pelridor.Client.Common.LogDB;
using Pelridor.Common.Win32;
using NLog;
using System.Diagnostics;

namespace Pelridor.Client.ClientService.Managers.Tools.HVBackup
{
	public class HVBackupManager
	{
		private static NLog.Logger nlogger = NLog.LogManager.GetCurrentClassLogger();

		#region Public methods

		/// <summary>
		/// Returns null when no machine matches. When the writer lists none of the machines, it
		/// returns resources whose SnapshotSet is Guid.Empty; otherwise it returns a fully prepared
		/// snapshot. In both non-null cases the caller owns the VSS object and must pass the result
		/// to Release.
		/// </summary>
		public static HVBackupManagerResources Init(BackupSet backupSet)
		{
		    nlogger.Info("HVBackupManager.Init");
			string[] virtualMachineGuids = backupSet.HyperVBackup.VirtualMachineGuid.ToArray();

			// A single Guid.Empty entry is the "all machines" choice that GetVMNames puts at index
			// 0; turning it into null makes getVMNames run its query with no GUID filter.
			if (virtualMachineGuids.Length == 1 && virtualMachineGuids[0] == Guid.Empty.ToString())
				virtualMachineGuids = null;

			// Keys are machine identifiers (VirtualSystemIdentifier or SystemName, depending on
			// the WMI namespace) and values are display names; the keys are later matched against
			// VSS component names.
			IDictionary<string, string> machinesList = getVMNames(virtualMachineGuids, VMNameType.SystemName, backupSet.ImpersonationUser, backupSet.ImpersonationPassword);

            nlogger.Info("HVBackupManager.Init.machinesList.Count:" + machinesList.Count);
			if (machinesList.Count > 0)
			{
				// Init VSS
				IVssBackupComponents vss = VssUtils.LoadImplementation().CreateVssBackupComponents();
				try
				{
				// The VSS calls must run in this order: initialise, set backup state and context,
				// choose the writer, gather metadata, add components, then build and take the
				// snapshot set.
				vss.InitializeForBackup(null);
				vss.SetBackupState(true, true, VssBackupType.Full, false);
				vss.SetContext(VssSnapshotContext.Backup);
				
				Guid hyperVwriterGuid = new Guid("66841cd4-6ded-4f4b-8f17-fd23f8ddc3de");
				// Only the writer class hyperVwriterGuid is enabled, and its metadata is the entry
				// picked out after gathering.
				vss.EnableWriterClasses(new Guid[]{hyperVwriterGuid});
				
				// Wait blocks until the asynchronous VSS operation ends, so WriterMetadata is
				// filled before it is read.
				using (IVssAsync async = vss.GatherWriterMetadata())
				{
					async.Wait();
				}
				IList<IVssWMComponent> components = new List<IVssWMComponent>();
				IDictionary<string, string> volumeMap = new Dictionary<string, string>();

				IVssExamineWriterMetadata metadata = vss.WriterMetadata.Where(o => o.WriterId.Equals(hyperVwriterGuid)).FirstOrDefault();
				
				bool isCluster = getIsCluster(machinesList, metadata.Components);
                nlogger.Info("HVBackupManager.Init.isCluster:" + isCluster.ToString());
				foreach (IVssWMComponent component in metadata.Components)
				{
                    // A component belongs to a selected machine when its name equals one of the
                    // machine identifiers in machinesList.
                    if (machinesList.ContainsKey(component.ComponentName))
                    {
                        nlogger.Info("HVBackupManager.Init.machinesList:" + component.ComponentName);
                        components.Add(component);
                        // Registering the component tells the writer which machines take part in
                        // this backup.
                        vss.AddComponent(metadata.InstanceId, metadata.WriterId, (VssComponentType)component.Type, component.LogicalPath, component.ComponentName);
                        foreach (VssWMFileDescription file in component.Files)
                        {
                            bool exists = false;
                            string v = null;
                            string path = null;
                            {
                                // Each file's volume root, upper-cased, serves as both key and
                                // value of volumeMap, so every volume is listed once; for example
                                // C:\VMs\a.vhdx and c:\VMs\b.avhdx both yield C:\.
                                path = Path.GetPathRoot(file.Path).ToUpper();
                                v = path;
                            }

                            // The key scan compares without regard to case and skips volumes
                            // already present, since Dictionary.Add would throw on a duplicate
                            // key.
                            foreach (string str in volumeMap.Keys)
                            {
                                if (str.Equals(path, StringComparison.InvariantCultureIgnoreCase))
                                {
                                    exists = true;
                                    break;
                                }
                            }
                            if (!exists)
                            {
                                volumeMap.Add(path, v);
                            }
                        }
                    }
				}
                nlogger.Info("HVBackupManager.Init.components.Count:" + components.Count);
				if (components.Count > 0)
				{
					// Each distinct volume is added once to the new snapshot set; snapshots maps
					// the volume root to the snapshot id that VSS returns.
					Guid snapshotSet = vss.StartSnapshotSet();
					IDictionary<string, Guid> snapshots = new Dictionary<string, Guid>();

					foreach (string path in volumeMap.Values)
					{
						snapshots.Add(path, vss.AddToSnapshotSet(path,Guid.Empty));

					}

                    nlogger.Info("HVBackupManager.Init.vss.PrepareForBackup");
					// PrepareForBackup has to finish before DoSnapshotSet creates the shadow
					// copies.
					using (IVssAsync async = vss.PrepareForBackup())
					{
						async.Wait();
					}
                    nlogger.Info("HVBackupManager.Init.vss.DoSnapshotSet");
					using (IVssAsync async = vss.DoSnapshotSet())
					{
						async.Wait();
					}
                    nlogger.Info("HVBackupManager.Init.vss.DoSnapshotSet.finish");
					IDictionary<string, string> snapshotVolumeMap = new Dictionary<string, string>();
					foreach (var kv in snapshots)
					{
                        nlogger.Info("HVBackupManager.Init.snapshots.kv.Key:" + kv.Key);
						// SnapshotDeviceObject is the device path of the shadow copy, so
						// snapshotVolumeMap links a volume root such as C:\ to the path under
						// which its frozen contents are read.
						snapshotVolumeMap.Add(kv.Key, vss.GetSnapshotProperties(kv.Value).SnapshotDeviceObject);
					}

                    return new HVBackupManagerResources() { MachinesList = machinesList, VSS = vss, Metadata = metadata, Components = components, SnapshotSet = snapshotSet, SnapshotVolumeMap = snapshotVolumeMap, VolumeMap = volumeMap };
				}
                // No component matched, so no snapshot is taken; Guid.Empty tells Release that
                // there is no set to delete.
                return new HVBackupManagerResources() { MachinesList = machinesList, VSS = vss, Metadata = metadata, Components = components, SnapshotSet = Guid.Empty };
				}
				catch
				{
					try
					{
						vss.AbortBackup();
					}
					catch (Exception ex)
					{
						nlogger.WarnException("AbortBackup", ex);
					}
					vss.Dispose();
					throw;
				}
			}
			else
				return null;
		}

		/// <summary>
		/// Turns every file from GetPaths into a PathItem whose path runs through a symbolic link
		/// into its snapshot folder and whose RootPath holds the machine name. Each link folder is
		/// created once and recorded so Release can remove it.
		/// </summary>
		public static PathItem[] GetPathsItems(BackupSet backupSet, HVBackupManagerResources resources)
		{
			List<PathItem> result = new List<PathItem>();
            nlogger.Info("HVBackupManager.GetPathsItems");
			foreach (VMPath vmPath in GetPaths(backupSet, resources))
			{
				// Stripping the \\?\GLOBALROOT\ prefix leaves a relative folder path, so the
				// snapshot folder can be mirrored under SnapshotManager.TempPath.
				string directory = Path.GetDirectoryName(vmPath.Path).Replace("\\\\?\\GLOBALROOT\\", string.Empty);
                nlogger.Info("HVBackupManager.GetPathsItems : directory" + directory);
				string linkDirectory = Path.Combine(SnapshotManager.TempPath, directory);
                nlogger.Info("HVBackupManager.GetPathsItems : linkDirectory" + linkDirectory);
				
				// Files that share a folder reuse the link made for the first of them.
				if (!Directory.Exists(linkDirectory))
				{
                    nlogger.Info("HVBackupManager.GetPathsItems : linkDirectory !Directory.Exists");
					string linkParentDirectory = Path.GetDirectoryName(linkDirectory + @"\..");
					if (!Directory.Exists(linkParentDirectory))
					{
                        nlogger.Info("HVBackupManager.GetPathsItems : CreateDirectory " + linkParentDirectory);
						Directory.CreateDirectory(linkParentDirectory);
					}
                    nlogger.Info("HVBackupManager.GetPathsItems : CreateSymbolicLink " + Path.GetDirectoryName(vmPath.Path) + @"\");
					// Creates a directory symbolic link between the snapshot folder and
					// linkDirectory; the PathItem below reaches the file through linkDirectory.
					File.CreateSymbolicLink(linkDirectory, Path.GetDirectoryName(vmPath.Path) + @"\", SymbolicLinkTarget.Directory);
					// The list is created lazily, so Release has to accept a null LinkDirectories.
					if (resources.LinkDirectories == null)
						resources.LinkDirectories = new List<string>();
					resources.LinkDirectories.Add(linkDirectory);
				}
                nlogger.Info("HVBackupManager.GetPathsItems add PathItem:" + Path.Combine(linkDirectory, Path.GetFileName(vmPath.Path)));
				PathItem pathItem = new PathItem(Path.Combine(linkDirectory, Path.GetFileName(vmPath.Path)));
				// RootPath carries the machine display name, which GetReposytoryPath places at the
				// head of the repository path.
				pathItem.RootPath = vmPath.MachineName;
                nlogger.Info("HVBackupManager.GetPathsItems add PathItem MachineName:" + vmPath.MachineName);
                result.Add(pathItem);
			}
			return result.ToArray();
		}

		/// <summary>
		/// Adds warning W1012 to the job log for each configured machine that passes the
		/// running-state filter and has no checkpoint. The machine is named by the
		/// VirtualMachineName entry at the same index as its GUID, or by the GUID itself when it is
		/// not found.
		/// </summary>
		public static void LogNoSnapshot(BackupSet backupSet, HVBackupManagerResources resources, BackupJob job)
		{
			foreach (string machine in backupSet.HyperVBackup.VirtualMachineGuid.ToArray())
			{
				if (getStatus(machine, backupSet.HyperVBackup.Status) && (getSnapshotCount(machine) < 1))
				{
					string machineName = machine;
					int mindex = backupSet.HyperVBackup.VirtualMachineGuid.IndexOf(machine);
					if (mindex >= 0)
					{
						machineName = backupSet.HyperVBackup.VirtualMachineName[mindex];
					}
					job.LogEntry.addDetaile(new LogDetailesEntry(DateTime.Now, "", "W1012", String.Format(Pelridor.Properties.GlobalErrors.W1012, machineName), "", LogEntryType.Warning));
                    nlogger.Info("HVBackupManager.LogNoSnapshot" + string.Format(Pelridor.Properties.GlobalErrors.W1012, machineName));
				}				
			}
		}

		/// <summary>
		/// Lists snapshot-side file paths for every component whose machine passes the state
		/// filter, each tagged with the machine display name; components whose machine is filtered
		/// out add nothing.
		/// </summary>
		public static VMPath[] GetPaths(BackupSet backupSet, HVBackupManagerResources resources)
		{
			List<VMPath> result = new List<VMPath>();
            nlogger.Info("GetPaths Components:" + resources.Components.Count);
            foreach (IVssWMComponent component in resources.Components)
			{
                string machineName = resources.MachinesList[component.ComponentName];
                nlogger.Info("GetPaths machineName:" + machineName);
                nlogger.Info("GetPaths ComponentName:" + component.ComponentName);
				if (!getStatus(component.ComponentName, backupSet.HyperVBackup.Status))
				{
                    nlogger.Warn("Status no select:" + machineName);
					continue;
				}

				List<string> paths = new List<string>();
				foreach (VssWMFileDescription file in component.Files)
				{
					string path;
					// A recursive description names a whole folder; otherwise the path is the
					// folder plus the file specification, which may be a pattern ending in *.
					if (file.IsRecursive)
						path = file.Path;
					else
						path = Path.Combine(file.Path, file.FileSpecification);

					// Sorting the roots longest first and taking the first prefix match picks the
					// most specific volume root for the path, compared without regard to case.
					string volumePath = resources.VolumeMap.Keys.OrderBy(o => (o.Length)).Reverse().Where(o => path.StartsWith(o, StringComparison.OrdinalIgnoreCase)).First();
					string volumePathGUID = resources.VolumeMap[volumePath];
                    nlogger.Info("GetPaths Files:" + path);
					// getPaths rewrites the path onto the snapshot device and appends every
					// existing file under it to paths.
					getPaths(resources.SnapshotVolumeMap[volumePathGUID], volumePath.Length, path, paths);
				}

				foreach (string path in paths)
				{
                    nlogger.Info("GetPaths paths:" + path);
					result.Add(new VMPath() { MachineName = machineName, Path = path });
				}

				// vmcx, xml, binary and snapshot files
				string vmFile = paths.FirstOrDefault(item => item.EndsWith(string.Format("{0}.xml", component.ComponentName)));
				if (!string.IsNullOrEmpty(vmFile))
				{
                    nlogger.Info("GetPaths vmFile:" + vmFile);
					string vmDir = vmFile.Replace(".xml", string.Empty);
                    nlogger.Info("GetPaths vmDir:" + vmDir);
					if (Directory.Exists(vmDir))
					{
						foreach (string path in Directory.GetFileSystemEntries(vmDir))
						{
                            nlogger.Info("GetPaths path:" + path);
							if (!paths.Contains(path) && !path.EndsWith(".bin"))
							{
                                nlogger.Info("GetPaths  result.Add:" + path);
								result.Add(new VMPath() { MachineName = resources.MachinesList[component.ComponentName], Path = path });
							}
						}
					}
				}
			}
			result.Sort(new LengthComparer());
			return result.ToArray();
		}

		/// <summary>
		/// Ends the backup started by Init. Each registered component is marked successful,
		/// BackupComplete is sent, the snapshot set is deleted when one was taken, and the link
		/// folders from GetPathsItems are removed. The VSS object is disposed even when a step
		/// throws, and a null argument does nothing.
		/// </summary>
		public static void Release(HVBackupManagerResources resources)
		{
			if (resources != null)
			{
				try
				{
                    nlogger.Info("Release Components.Count:" + resources.Components.Count);
					if (resources.Components.Count > 0)
					{
						foreach (IVssWMComponent component in resources.Components)
						{
                            nlogger.Info("SetBackupSucceeded:" + component.ComponentName);
                            nlogger.Info("LogicalPath:" + component.LogicalPath);
							resources.VSS.SetBackupSucceeded(resources.Metadata.InstanceId, resources.Metadata.WriterId, (VssComponentType)component.Type, component.LogicalPath, component.ComponentName, true);
						}
					}

					resources.VSS.BackupComplete();
                    nlogger.Info("BackupComplete");

					if (resources.SnapshotSet != Guid.Empty)
					{
                        nlogger.Info("resources.SnapshotSet: not Empty");
						resources.VSS.DeleteSnapshotSet(resources.SnapshotSet, true);
					}

					if (resources.LinkDirectories != null)
					{
						foreach (string linkDirectory in resources.LinkDirectories)
						{
							// A folder that cannot be deleted is only logged, so the remaining
							// links are still removed and the VSS object is still disposed.
							try
							{
	                            nlogger.Info("Directory.Delete:" + linkDirectory);
								Directory.Delete(linkDirectory, true);
							}
							catch (Exception ex)
							{
	                            nlogger.WarnException("Delete link directory", ex);
							}
						}
					}
				}
				finally
				{
					resources.VSS.Dispose();
				}
			}
		}

		/// <summary>
		/// Builds \\Hyper-V\&lt;machine&gt;\ plus the tail of the file path, starting at its last
		/// "Virtual Machines", "Virtual Hard Disks" or "Snapshots" folder, checked in that order.
		/// For example, RootPath web with ...\Virtual Hard Disks\web.vhdx gives
		/// \\Hyper-V\web\Virtual Hard Disks\web.vhdx.
		/// </summary>
		public static string GetReposytoryPath(string originalFilePath, PathItem pathitem, BackupSet backupSet)
		{
            nlogger.Info("GetReposytoryPath.originalFilePath:" + originalFilePath);
            // A leading fixed snapshot-root prefix is removed before the folder names are
            // searched.
            if (originalFilePath.StartsWith("C:\\ProgramData\\Eldalin\\Snapshots"))
            {
                originalFilePath = originalFilePath.Replace("C:\\ProgramData\\Eldalin\\Snapshots", "");
            }
			string result = @"\\Hyper-V\";
			result = result + pathitem.RootPath + "\\" ;

			int index = originalFilePath.LastIndexOf("Virtual Machines", StringComparison.CurrentCultureIgnoreCase);
			// index must be above zero, so a path that starts with the folder name does not count
			// as a match.
			if (index > 0)
			{
                nlogger.Info("GetReposytoryPath.originalFilePath.Result:" + result + originalFilePath.Substring(index));

				return result + originalFilePath.Substring(index);
			}

			index = originalFilePath.LastIndexOf("Virtual Hard Disks", StringComparison.CurrentCultureIgnoreCase);
			if (index > 0)
			{
                nlogger.Info("GetReposytoryPath.originalFilePath.Result:" + result + originalFilePath.Substring(index));
                
				return result + originalFilePath.Substring(index);
			}

			index = originalFilePath.LastIndexOf("Snapshots", StringComparison.CurrentCultureIgnoreCase);
			if (index > 0)
			{
                nlogger.Info("GetReposytoryPath.originalFilePath.Result:" + result + originalFilePath.Substring(index));
                
				return result + originalFilePath.Substring(index);
			}

			// Without a known folder, disk images still go under Virtual Hard Disks and any other
			// file sits directly under the machine folder.
			if (originalFilePath.EndsWith("vhd", StringComparison.OrdinalIgnoreCase)
				|| originalFilePath.EndsWith("vhdx", StringComparison.OrdinalIgnoreCase)
				|| originalFilePath.EndsWith("avhdx", StringComparison.OrdinalIgnoreCase))
			{
				result = result + @"Virtual Hard Disks\" + Path.GetFileName(originalFilePath);
			}
			else
			{
				result += Path.GetFileName(originalFilePath);
			}

            nlogger.Info("GetReposytoryPath.originalFilePath:" + result);
            
			return result;
		}

		#endregion Public methods

		#region Private methods

		/// <summary>
		/// Tells whether a machine passes the running-state filter. A null status or ALL accepts
		/// every machine; otherwise Get-VM runs through PowerShell, and the machine passes when its
		/// output holds Running while Enabled is set, or Off while Disabled is set.
		/// </summary>
		private static bool getStatus(string GUID, VirtualMachineStatus status)
		{
            nlogger.Info("getStatus:" + GUID);
		    var result = false;
			if (status != null)
            {
                if (!status.ALL)
                {
                    ProcessStartInfo ProcessInfo = new ProcessStartInfo("PowerShell");
                    string arg = "-Command \"& {Get-VM -id " + sanitizePowerShellId(GUID) + "}\"";
                    ProcessInfo.Arguments = arg;
                    ProcessInfo.UseShellExecute = false;
                    ProcessInfo.RedirectStandardOutput = true;
                    ProcessInfo.CreateNoWindow = true;
                    string callerror = "";
                    using (Process process = Process.Start(ProcessInfo))
                    {
                    // Output lines are joined without separators, so the word searches run over
                    // one long string.
                    while (!process.StandardOutput.EndOfStream)
                    {
                        callerror += process.StandardOutput.ReadLine();
                    }

                    nlogger.Warn("Get-VM" + callerror);

                    // A non-zero exit aborts with the command's output as the exception message.
                    process.WaitForExit();
                    if (process.ExitCode != 0)
                    {
                        throw new Exception(callerror);
                    }
                    }

                    if (callerror.IndexOf("Running", StringComparison.InvariantCultureIgnoreCase) > 0 && status.Enabled)
                    {
                        result = true;
                    }

                    if (callerror.IndexOf("Off", StringComparison.InvariantCultureIgnoreCase) > 0 && status.Disabled)
                    {
                        result = true;
                    }
                }
                else
                {
                    result = true;
                }
            }
            else
            {
                result = true;
            }
            nlogger.Info("getStatus.result" + result.ToString());

            return result;
		}

		/// <summary>
		/// Keeps only letters, digits and hyphens before the id is placed in a PowerShell command
		/// line, so quotes, braces, spaces or semicolons never reach it; {ab-12} becomes ab-12 and
		/// null becomes an empty string.
		/// </summary>
		private static string sanitizePowerShellId(string id)
		{
			if (id == null)
			{
				return string.Empty;
			}

			var sb = new System.Text.StringBuilder();
			foreach (char c in id)
			{
				if (char.IsLetterOrDigit(c) || c == '-')
				{
					sb.Append(c);
				}
			}
			return sb.ToString();
		}

		/// <summary>
		/// Returns true as soon as any file of a selected machine's component lies on a shared
		/// cluster volume according to CSV, and false when none does or CSV is not supported.
		/// </summary>
		private static bool getIsCluster(IDictionary<string, string> vmNamesMapSubset, IList<IVssWMComponent> components)
		{
			foreach (IVssWMComponent component in components)
			{
				if (vmNamesMapSubset.ContainsKey(component.ComponentName))
				{
					foreach (VssWMFileDescription file in component.Files)
					{
						if (CSV.IsSupported() && CSV.IsPathOnSharedVolume(file.Path))
							return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Maps vmPath onto the snapshot by swapping its first volumePathLength characters for
		/// snapshotPath, then adds the file or, for a folder, recurses into each entry; a path that
		/// is neither is skipped. With root C:\ (length 3), C:\VMs\a.vhdx becomes snapshotPath
		/// joined with VMs\a.vhdx.
		/// </summary>
		private static void getPaths(string snapshotPath, int volumePathLength, string vmPath, List<string> result)
		{
            nlogger.Info("getPaths.snapshotPath:" + snapshotPath);
            string path = Path.Combine(snapshotPath, vmPath.Substring(volumePathLength));
			// A trailing wildcard becomes a plain folder path so Directory.Exists can find it.
			if (path.EndsWith(@"\*"))
				path = path.Replace(@"\*", @"\");

			if (Directory.Exists(path))
			{
                nlogger.Info("getPaths.snapshotPath.Directory.Exists:" + path);
				foreach (string file in Directory.GetFileSystemEntries(path))
				{
					// Each entry is cut back to its volume-relative part and rejoined to the
					// original volume root, so the recursive call maps it onto the snapshot the
					// same way.
					string shortFile = file.Substring(snapshotPath.EndsWith(Path.DirectorySeparatorChar.ToString()) ? snapshotPath.Length : snapshotPath.Length + 1);
					string longFile = Path.Combine(vmPath.Substring(0,volumePathLength), shortFile);
					getPaths(snapshotPath, volumePathLength, longFile, result);
				}
			}
			else if (File.Exists(path))
			{
				// result receives snapshot-side paths, not the original ones.
				result.Add(path);
			}
		}

		/// <summary>
		/// True from version 6.2 on, such as 6.2, 6.3 or 10.0, which selects the
		/// root\virtualization\v2 namespace; 6.1 uses root\virtualization.
		/// </summary>
		private static bool useWMIV2NameSpace
		{
			get
			{
				Version ver = Environment.OSVersion.Version;
                nlogger.Info("getPaths.useWMIV2NameSpace:" + (ver >= new Version(6, 2)).ToString());
				return ver >= new Version(6, 2);
			}
		}

		private static string getWMIScope(string host = "localhost")
		{
			string queryFormat;
			if (useWMIV2NameSpace)
			{
				queryFormat = @"\\{0}\root\virtualization\v2";
			}
			else
			{
				queryFormat = @"\\{0}\root\virtualization";
			}
			return string.Format(queryFormat, host);
		}

        /// <summary>
        /// Returns machine identifier to display name for realized machines, optionally narrowed to
        /// vmGuid by an OR list on the field that nameType chooses. The WMI query runs under the
        /// given account when a login is supplied, and impersonation ends in finally.
        /// </summary>
        private static IDictionary<string, string> getVMNames(IEnumerable<string> vmGuid, VMNameType nameType, string loginInpersonalize, string password)
		{
			Impersonation impersonationUser = null;

			try
			{
				IDictionary<string, string> result = new Dictionary<string, string>();

				if (!string.IsNullOrEmpty(loginInpersonalize))
				{
					impersonationUser = ImpersonationUser(loginInpersonalize, password);
				}

				string queryStr;
				string guidItem;

				if (useWMIV2NameSpace)
				{
					queryStr = "SELECT VirtualSystemIdentifier, ElementName FROM Msvm_VirtualSystemSettingData WHERE VirtualSystemType = 'Microsoft:Hyper-V:System:Realized'";
					guidItem = "VirtualSystemIdentifier";
				}
				else
				{
					queryStr = "SELECT SystemName, ElementName FROM Msvm_VirtualSystemSettingData WHERE SettingType = 3";
					guidItem = "SystemName";
				}
				string itemName = nameType == VMNameType.ElementName ? "ElementName" : guidItem;

				ManagementScope wmiScope = new ManagementScope(getWMIScope());
				// A null or empty vmGuid leaves the query unfiltered, so every machine is
				// returned.
				if (vmGuid != null && vmGuid.Count() > 0)
				{
					queryStr = queryStr + string.Format(" AND ({0})", getORStr(itemName, vmGuid));
				}

				ObjectQuery query = new ObjectQuery(queryStr);
				using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(wmiScope, query))
				{
					using (ManagementObjectCollection queryResults = searcher.Get())
					{
						foreach (ManagementBaseObject result_machine in queryResults)
						{
							using (result_machine)
							{
								// The dictionary is always keyed by the identifier field, whatever
								// nameType chose for the filter; a duplicate identifier makes Add
								// throw.
								result.Add((string)result_machine[guidItem], (string)result_machine["ElementName"]);
							}
						}
					}
				}
				return result;
			}
			finally
			{
				if (impersonationUser != null)
				{
					impersonationUser.Dispose();
				}
			}
		}

		/// <summary>
		/// With v1 true the legacy root\virtualization namespace is always used; otherwise the
		/// namespace follows useWMIV2NameSpace.
		/// </summary>
		private static string getWMIScope(bool v1, string host = "localhost")
		{
            nlogger.Info("getPaths.getWMIScope");
			string queryFormat;
			if (v1)
			{
				queryFormat = @"\\{0}\root\virtualization";
			}
			else
			{
				if (useWMIV2NameSpace)
				{
					queryFormat = @"\\{0}\root\virtualization\v2";
				}
				else
				{
					queryFormat = @"\\{0}\root\virtualization";
				}
			}
			
			nlogger.Info("getPaths.getWMIScope:" + string.Format(queryFormat, host));
			return string.Format(queryFormat, host);

		}

		/// <summary>
		/// Returns two parallel lists, names first and identifiers second. Each starts with the ALL
		/// entry paired with Guid.Empty, which Init reads as every machine.
		/// </summary>
		public static List<string>[] GetVMNames(string loginInpersonalize, string password)
		{
            nlogger.Info("getPaths.GetVMNames");
			Impersonation impersonationUser = null;

			try
			{
				if (!string.IsNullOrEmpty(loginInpersonalize))
				{
					impersonationUser = ImpersonationUser(loginInpersonalize, password);
				}

				List<string> names = new List<string>();
				List<string> guids = new List<string>();
				string str;
				string guidItem;
				
				if (useWMIV2NameSpace)
				{
					str = "SELECT VirtualSystemIdentifier, ElementName FROM Msvm_VirtualSystemSettingData WHERE VirtualSystemType = 'Microsoft:Hyper-V:System:Realized'";
					guidItem = "VirtualSystemIdentifier";
				}
				else
				{
					str = "SELECT SystemName, ElementName FROM Msvm_VirtualSystemSettingData WHERE SettingType = 3";
					guidItem = "SystemName";
				}
				ManagementScope wmiScope = new ManagementScope(getWMIScope(false));
				guids.Add(Guid.Empty.ToString());
				names.Add(Pelridor.Properties.AppResources.ALL);
				ObjectQuery query = new ObjectQuery(str);
				
				using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(wmiScope, query))
				{
					using (ManagementObjectCollection queryResults = searcher.Get())
					{
						foreach (ManagementBaseObject result in queryResults)
						{
							using (result)
							{
								guids.Add((string)result[guidItem]);
								names.Add((string)result["ElementName"]);

                                nlogger.Info("getPaths.GetVMNames.virtualMachineGuid:" + (string)result[guidItem]);
                                nlogger.Info("getPaths.GetVMNames.virtualMachineName:" + (string)result["ElementName"]);
							}
						}
					}
				}
				return new List<string>[] { names, guids };
			}
			finally
			{
				if (impersonationUser != null)
				{
					impersonationUser.Dispose();
				}
			}
		}

		#region WMI Helpers
		/// <summary>
		/// Joins one equality test per item with OR; field SystemName with items a and b'c gives
		/// SystemName = 'a' OR SystemName = 'b''c'.
		/// </summary>
		private static string getORStr(string fieldName, IEnumerable<string> vmNames)
		{
			var sb = new System.Text.StringBuilder();

			foreach (string item in vmNames)
			{
				if (sb.Length > 0)
				{
					sb.Append(" OR ");
				}
				sb.Append(string.Format("{0} = '{1}'", fieldName, escapeWMIStr(item)));
			}
			return sb.ToString();
		}

		// WQL has its own kind of escaping: if a single quote appears inside a string, it must be
		// doubled up; other backslashes, quotes, double quotes, etc. remain untouched.
		private static string escapeWMIStr(string str)
		{
			if (str == null)
			{
				return null;
			}
			else
			{
				return str.Replace("'", "''");
			}
		}
		#endregion

		public static Impersonation ImpersonationUser(string loginInpersonalize, string password)
        {
			Impersonation result = null;
            int index = loginInpersonalize.IndexOf('\\');

            if (index > -1)
            {
                string d = loginInpersonalize.Substring(0, index);
                string u = loginInpersonalize.Substring(index + 1, loginInpersonalize.Length - index - 1);
				
				result = new Impersonation(d, u, password);
            }
            else
            {
				result = new Impersonation(loginInpersonalize, password);
            }

            return result;
        }


		/// <summary>
		/// Runs Get-VMSnapshot through PowerShell and parses the printed count. Output that is not
		/// an integer leaves 0, a null GUID returns 0 without running anything, and a non-zero exit
		/// throws with the output as the message.
		/// </summary>
		private static int getSnapshotCount(string GUID)
        {
            nlogger.Info("getSnapshotCount:" + GUID);
            int result = 0;

			if (GUID != null)
            {
                ProcessStartInfo ProcessInfo = new ProcessStartInfo("PowerShell");
                string arg = "-Command \"& {(Get-VMSnapshot -Id  " + sanitizePowerShellId(GUID) + ").count}\"";
                ProcessInfo.Arguments = arg;
                ProcessInfo.UseShellExecute = false;
                ProcessInfo.RedirectStandardOutput = true;
                ProcessInfo.CreateNoWindow = true;
                string callerror = "";
                using (Process process = Process.Start(ProcessInfo))
                {
                while (!process.StandardOutput.EndOfStream)
                {
                    callerror += process.StandardOutput.ReadLine();
                }

                nlogger.Warn(arg);
                nlogger.Warn(callerror);

                Int32.TryParse(callerror, out result);
                
                nlogger.Warn("Get-VMSnapshot" + callerror);

                process.WaitForExit();
                if (process.ExitCode != 0)
                {
                    throw new Exception(callerror);
                }
                }

            }
            else
            {
                result = 0;
            }
            nlogger.Info("Get-VMSnapshot.result" + result);

            return result;
        }

		#endregion Private methods
	}
}
