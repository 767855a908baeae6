/*
 * Restores a Hyper-V virtual machine from files already recovered by a restore job. It finds the
 * job's first VM configuration XML, maps it to its place under the destination, then runs
 * Import-VM while impersonating the job's Hyper-V user. The REGISTER option registers the machine
 * where its files lie; any other option copies it with a new ID into the folders beside the XML.
 * Each operation uses its own PowerShell instance, which is first checked for Import-VM from the
 * Hyper-V module. The first error record from Import-VM is rethrown, after any Compare-VM
 * incompatibilities have been logged. VerifyCredentialsAndImportCommand runs the same checks but
 * returns a message instead of throwing.
 */
using System;
using System.IO;
using System.Management.Automation;
using Pelridor.Client.Common.Entities;
using Pelridor.Common.Win32;
using Pelridor.Properties;
using NLog;

namespace Pelridor.Client.ClientService.Managers.Tools.HVBackup
{
    /// <summary>
    /// HVImporter
    /// </summary>
    public static class HVImporter
    {
        /// <summary>Command - Import-VM</summary>
        private static readonly string commandImport = "Import-VM";
        /// <summary>Field in the initial list - Name</summary>
        private static readonly string fieldName = "Name";
        /// <summary>Check the command - Import-VM</summary>
        private static readonly string scriptCheckCommand = "Import-Module Hyper-V; Get-Command Import-VM";
        /// <summary>Copy and Import VM</summary>
        private static readonly string scriptCopyAndImportFormat = "Import-VM -Copy -GenerateNewId -Path '{0}'";
        /// <summary>Import VM</summary>
        private static readonly string scriptImportFormat = "Import-VM -Copy -GenerateNewId -VhdDestinationPath '{0}' -SnapshotFilePath '{1}' -VirtualMachinePath '{2}' -Path '{3}' -SmartPagingFilePath '{4}'";
        /// <summary>Register VM</summary>
        private static readonly string scriptRegisterFormat = "Import-VM -Register -Path '{0}'";

        /// <summary>Logger</summary>
        private static readonly Logger nlogger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Escaping a value for a single-quoted PowerShell string
        /// </summary>
        /// <param name="value">value</param>
        /// <returns>escaped value</returns>
        private static string escapeQuotes(string value)
        {
            if (value == null)
                return null;
            // PowerShell treats these four typographic quotes like the ASCII apostrophe inside
            // single-quoted strings, so each is doubled as well. For example, O'Brien becomes
            // O''Brien.
            return value.Replace("'", "''")
                        .Replace("\u2018", "\u2018\u2018")
                        .Replace("\u2019", "\u2019\u2019")
                        .Replace("\u201A", "\u201A\u201A")
                        .Replace("\u201B", "\u201B\u201B");
        }

        /// <summary>
        /// Checking for the command
        /// </summary>
        /// <param name="powerShell">PowerShell</param>
        /// <returns>support of command</returns>
        private static bool isImportSupported(PowerShell powerShell)
        {
            bool ret = false;
            try
            {
                // Importing the Hyper-V module here leaves it loaded in this instance's runspace
                // for later scripts on the same instance.
                powerShell.AddScript(scriptCheckCommand);
                foreach (PSObject psObject in powerShell.Invoke())
                {
                    // The command is accepted only if an output object's Name is exactly
                    // "Import-VM".
                    object value = psObject.Members[fieldName].Value;
                    if (value is string && Convert.ToString(value).Equals(commandImport))
                    {
                        ret = true;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a missing module or a missing Name member, is logged and
                // treated as unsupported.
                nlogger.Error(ex.Message);
            }
            return ret;
        }

        /// <summary>
        /// Getting PowerShell
        /// </summary>
        /// <returns>PowerShell</returns>
        private static PowerShell getPowerShell()
        {
            PowerShell ret = PowerShell.Create();
            // Logs the PowerShell version of the new runspace before the capability check.
            nlogger.Info(GlobalResources.PowerShellLoadedMessageFormat, ret.Runspace.Version.ToString());
            if (!isImportSupported(ret))
            {
                // The instance is disposed before throwing, so a caller never receives one that
                // lacks Import-VM.
                ret.Dispose();
                throw new Exception(GlobalResources.ImportVMCommandNotSupportedError);
            }
            return ret;
        }

        /// <summary>
        /// Copy and Import VM
        /// </summary>
        /// <param name="xmlPath">path to XML</param>
        private static void copyAndImport(string xmlPath)
        {
            using (PowerShell powerShell = getPowerShell())
            {
                // -Copy with -GenerateNewId copies the files and gives the machine a new ID,
                // leaving the original in place.
                string scripCopyText = string.Format(scriptCopyAndImportFormat, escapeQuotes(xmlPath));
                powerShell.AddScript(scripCopyText);
                powerShell.Invoke();
                // Only the first error record is rethrown. The loop never reaches a second one.
                foreach (ErrorRecord errR in powerShell.Streams.Error.ReadAll())
                {
                    throw errR.Exception;
                }
            }
        }

        /// <summary>
        /// Logging the incompatibilities of VM
        /// </summary>
        /// <param name="xmlPath">path to XML</param>
        private static void checkVM(string xmlPath)
        {
            try
            {
                // A separate, plain instance is used so that this check leaves the importing
                // instance alone.
                using (PowerShell powerShell = PowerShell.Create())
                {
                    string scripText = String.Format("Compare-VM -Path '{0}'", escapeQuotes(xmlPath));
                    powerShell.AddScript(scripText);
                    var results = powerShell.Invoke();

                    if (results.Count > 0)
                    {
                        // Incompatibility objects are read by reflection, taking their Message and
                        // MessageId properties. Only the first Compare-VM result is examined.
                        foreach (var result in (results[0].Properties["Incompatibilities"].Value as System.Collections.IEnumerable))
                        {
                            string message = Convert.ToString(result.GetType().GetProperty("Message").GetValue(result, null));
                            string messageId = Convert.ToString(result.GetType().GetProperty("MessageId").GetValue(result, null));
                            nlogger.Error("Incompatibility (MessageId, Message): {0} {1}", messageId, message);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Every failure is logged and swallowed, so this diagnostic step never replaces
                // the import error that triggered it.
                nlogger.Error("checkVM", ex);
            }
        }
        /// <summary>
        /// Import VM
        /// </summary>
        /// <param name="xmlPath">path to XML</param>
        /// <param name="vhdPath">path to VHD</param>
        /// <param name="snapshotFilePath">path to Snapshot</param>
        /// <param name="smartPagingFilePath"> path to SmartPaging</param>
        /// <param name="virtualMachinePath">path to VM</param>
        private static void import(string xmlPath, string vhdPath, string snapshotFilePath, string smartPagingFilePath, string virtualMachinePath)
        {
            using (PowerShell powerShell = getPowerShell())
            {
                // Argument order follows the format string: VHD, snapshot, VM path, XML, then
                // smart paging, which differs from this method's parameter order.
                string scripCopyText = string.Format(scriptImportFormat, escapeQuotes(vhdPath), escapeQuotes(snapshotFilePath), escapeQuotes(virtualMachinePath), escapeQuotes(xmlPath), escapeQuotes(smartPagingFilePath));
                powerShell.AddScript(scripCopyText);
                powerShell.Invoke();
                // On the first error, the incompatibilities are logged before that error's
                // exception is rethrown.
                foreach (ErrorRecord errR in powerShell.Streams.Error.ReadAll())
                {
                    //compare-vm
                    checkVM(xmlPath);
                    throw errR.Exception;
                }
            }
        }

        /// <summary>
        /// Register VM
        /// </summary>
        /// <param name="xmlPath">path to XML</param>
        private static void register(string xmlPath)
        {
            using (PowerShell powerShell = getPowerShell())
            {
                // -Register uses the files where they lie, without copying them and with the same
                // ID.
                string scripCopyText = string.Format(scriptRegisterFormat, escapeQuotes(xmlPath));
                powerShell.AddScript(scripCopyText);
                powerShell.Invoke();
                foreach (ErrorRecord errR in powerShell.Streams.Error.ReadAll())
                {
                    //compare-vm
                    checkVM(xmlPath);
                    throw errR.Exception;
                }
            }
        }

        /// <summary>
        /// Copy and Import VM
        /// </summary>
        /// <param name="xmlPath">path to XML</param>
        /// <param name="user">user</param>
        /// <param name="password">password</param>
        private static void hyperVCopyAndImport(string xmlPath, string user, string password)
        {
            // The import runs inside the using scope of the Impersonation object for the given
            // credentials. It is disposed when the scope ends, even after an exception.
            using (Impersonation impersonate = HVBackupManager.ImpersonationUser(user, password))
            {
                copyAndImport(xmlPath);
            }
        }

        /// <summary>
        /// Import VM
        /// </summary>
        /// <param name="xmlPath">path to XML</param>
        /// <param name="vhdPath">path to VHD</param>
        /// <param name="snapshotFilePath">path to Snapshot</param>
        /// <param name="smartPagingFilePath"> path to SmartPaging</param>
        /// <param name="virtualMachinePath">path to VM</param>
        /// <param name="user">user</param>
        /// <param name="password">password</param>
        private static void hyperVImport(string xmlPath, string vhdPath, string snapshotFilePath, string smartPagingFilePath, string virtualMachinePath, string user, string password)
        {
            // Like the copy variant, the import runs within the scope of the Impersonation object
            // for the job's credentials.
            using (Impersonation impersonate = HVBackupManager.ImpersonationUser(user, password))
            {
                import(xmlPath, vhdPath, snapshotFilePath, smartPagingFilePath, virtualMachinePath);
            }
        }

        /// <summary>
        /// Register VM
        /// </summary>
        /// <param name="xmlPath">path to XML</param>
        /// <param name="user">user</param>
        /// <param name="password">password</param>
        private static void hyperVRegister(string xmlPath, string user, string password)
        {
            using (Impersonation impersonate = HVBackupManager.ImpersonationUser(user, password))
            {
                // Registration also runs within that impersonation scope.
                register(xmlPath);
            }
        }

        /// <summary>
        /// Getting the destination path
        /// </summary>
        /// <param name="restoreJob">restoreJob</param>
        /// <param name="file">file info</param>
        /// <returns>destination path</returns>
        private static string getDestinationPath(RestoreJob restoreJob, ClientFileInfo file)
        {
            string ret = restoreJob.DestinationPath;
            // A trailing backslash is ensured so the file path can be appended directly.
            if (!ret.EndsWith("\\"))
            {
                ret += "\\";
            }
            // A UNC path loses its two leading backslashes. For example, \\srv\share\a.xml becomes
            // srv\share\a.xml under the destination.
            if (file.Path.IndexOf("\\\\") == 0)
            {
                ret += file.Path.Substring(2);
            }
            else
            {
                // A local path keeps its drive letter without the colon. For example, destination
                // E:\R and C:\VM\a.xml give E:\R\C\VM\a.xml.
                ret += file.Path[0] + file.Path.Substring(2);
            }

            // At 259 characters or more, the path is replaced by the destination, then the
            // LongPathName folder, then only the file name.
            if (ret.Length >= 259)
            {
                string fileName = Path.GetFileName(ret);
                ret = Path.Combine(restoreJob.DestinationPath, GlobalResources.LongPathName);
                ret = Path.Combine(ret, fileName);
            }

            return ret;
        }

        /// <summary>
        /// Find XML
        /// </summary>
        /// <param name="restoreJob">restoreJob</param>
        /// <returns>path to XML</returns>
        private static string getXmlPath(RestoreJob restoreJob)
        {
            string xmlPath = null;
            foreach (ClientFileInfo file in restoreJob.Files)
            {
                // Picks the first file whose path contains "Virtual Machines" and whose extension
                // contains ".xml". Both matches are case-sensitive.
                if (file.Path.Contains(@"Virtual Machines") && Path.GetExtension(file.Path).Contains(@".xml"))
                {
                    xmlPath = getDestinationPath(restoreJob, file);
                    break;
                }
            }
            // Having no matching file is fatal, because every operation needs the XML path.
            if (string.IsNullOrEmpty(xmlPath))
                throw new Exception("HVImporter.getXmlPath");
            return xmlPath;
        }

        /// <summary>
        /// Import main
        /// </summary>
        /// <param name="restoreJob">restoreJob</param>
        public static void HyperVImport(RestoreJob restoreJob)
        {
            string xmlPath = getXmlPath(restoreJob);
            // REGISTER registers the restored files in place. Every other option imports a copy.
            if (restoreJob.HVRestoreOption == HVRestoreOption.REGISTER)
            {
                hyperVRegister(xmlPath, restoreJob.HVUser, restoreJob.HVPassword);
            }
            else
            {
                // Takes the parent of the XML's folder. For example, E:\R\C\VMs\Virtual
                // Machines\a.xml gives E:\R\C\VMs\, from which the Virtual Hard Disks, Snapshots
                // and Virtual Machines folders are formed, with smart paging placed directly in
                // that folder.
                var dir = new DirectoryInfo(Path.GetDirectoryName(xmlPath) + "\\..\\").FullName;
                hyperVImport(xmlPath, Path.Combine(dir, @"Virtual Hard Disks"),
                                        Path.Combine(dir, @"Snapshots"),
                                        dir,
                                        Path.Combine(dir, @"Virtual Machines"),
                                        restoreJob.HVUser, restoreJob.HVPassword);
            }
        }

        /// <summary>
        /// Verify Credentials and ImportCommand
        /// </summary>
        /// <param name="user">user</param>
        /// <param name="password">password</param>
        /// <returns>errorMessage</returns>
        public static string VerifyCredentialsAndImportCommand(string user, string password)
        {
            string errorMessage = null;
            try
            {
                // The block is empty because getPowerShell itself checks Import-VM and throws if
                // it is missing. The PowerShell instance is disposed before the impersonation
                // ends.
                using (Impersonation impersonate = HVBackupManager.ImpersonationUser(user, password))
                using (PowerShell powerShell = getPowerShell()) { /*check*/ }
            }
            catch (Exception ex)
            {
                errorMessage = ex.Message;
                nlogger.Error("HVImporter.VerifyCredentialsAndImportCommand", ex);
            }
            // Null means the credentials and the Import-VM check both passed. Otherwise this holds
            // the failure message.
            return errorMessage;
        }
    }
}
