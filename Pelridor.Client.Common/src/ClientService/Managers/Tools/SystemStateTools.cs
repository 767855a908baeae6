/*
 * Drives the wbadmin command line for system state and disk image backups. BackupSystemState stops
 * any running job, builds START BACKUP arguments from SystemStateBackup, streams output to the log
 * while parsing percentages into job.Progress, and replaces the set's PathItem with the
 * WindowsImageBackup\<machine> folder. GetRepositoryPath maps files inside that folder to stable
 * repository paths and metadata, using the same flags BackupSystemState may have set.
 * WBAdminDeleteTempData and DeleteDirectory remove that folder afterwards. TestConnect accepts
 * anything.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Management.Automation;
using System.Text.RegularExpressions;
using Pelridor.Client.Common;
using Pelridor.Client.Common.Entities;
using NLog;
using Pelridor.Common.Win32;
using Pelridor.Common.Functionality.Description;
using System.IO;
using System.Management.Automation.Runspaces;

namespace Pelridor.Client.ClientService.Managers.Tools
{
    static class SystemStateTools
    {
        private static NLog.Logger nlogger = LogManager.GetCurrentClassLogger();

        public static bool TestConnect(string connectString, string loginInpersonalize, string password)
        {
            // The arguments are ignored; this always reports success.
            return true;
        }

        private static Impersonation ImpersonationUser(string loginInpersonalize, string password)
        {
            Impersonation imp = null;

            // The login is split at the first backslash, so "CORP\svc" gives domain "CORP" and
            // user "svc". A login without a backslash uses the two-argument constructor.
            int idx = loginInpersonalize.IndexOf('\\');

            if (idx > -1)
            {
                string domain = loginInpersonalize.Substring(0, idx);
                string user = loginInpersonalize.Substring(idx + 1, loginInpersonalize.Length - idx - 1);
                imp = new Impersonation(domain, user, password);
            }
            else
            {
                imp = new Impersonation(loginInpersonalize, password);
            }
            return imp;
        }

        public static void BackupSystemState(BackupSet backupSet, BackupJob job)
        {
            // Any running wbadmin job is stopped first so it does not block this one; failures of
            // that step are ignored.
            WBAdminStopJob();

            // These flags are written back to the settings. SystemState type forces
            // AddSystemState, and VHD without extra discs forces AllCritical, which later also
            // shapes the label in GetRepositoryPath.
            if (backupSet.SystemStateBackup.SystemStateType == BackupSet.SystemStateType.SystemState)
            {
                backupSet.SystemStateBackup.AddSystemState = true;
            }
            else if (backupSet.SystemStateBackup.SystemStateType == BackupSet.SystemStateType.VHD && string.IsNullOrEmpty(backupSet.SystemStateBackup.AddDisc))
            {
                backupSet.SystemStateBackup.AllCritical = true;
            }

            string user = string.Empty;
            if (!string.IsNullOrEmpty(backupSet.SystemStateBackup.User))
            {
                user = string.Format("-user:{0} -password:{1}", quoteArgument(backupSet.SystemStateBackup.User), quoteArgument(backupSet.SystemStateBackup.Password));
            }

            ProcessStartInfo startInfo = new ProcessStartInfo("WBADMIN");
            string target = formatTarget(backupSet);
            string addvolumes = string.Empty;
            if (!string.IsNullOrEmpty(backupSet.SystemStateBackup.AddDisc))
            {
                // Backslashes are trimmed from both ends, so "D:\" becomes "-include:D:".
                addvolumes = backupSet.SystemStateBackup.AddDisc.Trim('\\');
                addvolumes = string.Format("-include:{0}", addvolumes);
            }

            if (backupSet.SystemStateBackup.AddSystemReserved)
            {
                if (!string.IsNullOrEmpty(addvolumes))
                {
                    addvolumes += ",";
                }
                else
                {
                    addvolumes = "-include:";
                }
                // Produces "-include:D:,<guid>", or "-include:<guid>" when no disc was given.
                addvolumes += backupSet.SystemStateBackup.SystemReservedGuid;
            }
            string allCriticalStr = string.Empty;
            string systemStateStr = string.Empty;
            // AllCritical takes precedence, so at most one of the two switches is added.
            if (backupSet.SystemStateBackup.AllCritical)
            {
                allCriticalStr = "-allCritical";
            }
            else if(backupSet.SystemStateBackup.AddSystemState)
            {
                systemStateStr = "-systemstate";
            }

            // For example, TmpDisc "E:\" with AllCritical and disc "D:" gives START BACKUP
            // -backupTarget:"E:" -allCritical -include:D: -vssCopy -quiet.
            string arguments = string.Format("START BACKUP -backupTarget:{0}", quoteArgument(target));
            if (!string.IsNullOrEmpty(allCriticalStr))
            {
                arguments += string.Format(" {0}", allCriticalStr);
            }
            if (!string.IsNullOrEmpty(systemStateStr))
            {
                arguments += string.Format(" {0}", systemStateStr);
            }
            if (!string.IsNullOrEmpty(addvolumes))
            {
                arguments += string.Format(" {0}", addvolumes);
            }

            if (!string.IsNullOrEmpty(user))
            {
                arguments += string.Format(" {0}", user);
            }

            if (backupSet.SystemStateBackup.VssFullBackup)
            {
                arguments += " -vssFull";
            }
            else
            {
                arguments += " -vssCopy";
            }

            // -quiet suppresses confirmation prompts, which could not be answered with no window
            // and no redirected input.
            arguments += " -quiet";

            string logArguments = arguments;
            if (!string.IsNullOrEmpty(user))
            {
                // The quoted credentials string is replaced in the logged copy, so the password
                // never reaches the log.
                logArguments = arguments.Replace(user, string.Format("-user:{0} -password:******", backupSet.SystemStateBackup.User));
            }
            nlogger.Info(string.Format("WBADMIN {0}", logArguments));

            startInfo.Arguments = arguments;
            startInfo.UseShellExecute = false;
            startInfo.RedirectStandardOutput = true;
            startInfo.CreateNoWindow = true;

            using (Process process = Process.Start(startInfo))
            {

            string result = "";
            job.Progress = 0;
            // Output is read line by line until the process closes it. result keeps the last line,
            // which becomes the exception message on failure.
            while (!process.StandardOutput.EndOfStream)
            {
                result = process.StandardOutput.ReadLine();
                nlogger.Info(result);

                string text = result;
                // Matches text like ": 45%" or "(45%)". After stripping brackets, colons, spaces
                // and '%', "(37%)" parses to 37. Only values above zero update Progress, so
                // unparsable matches leave it unchanged.
                Regex regex = new Regex(@"\: [0-9].*%|\([0-9].*%\)");
                foreach (Match match in regex.Matches(text))
                {
                    for (int idx = 0; idx < match.Groups.Count; idx++)
                    {
                        int result2;
                        int.TryParse(match.Groups[idx].Value.Replace("(", "").Replace(")", "").Replace("%", "").Replace(":", "").Replace(" ", ""), out result2);
                        if (result2 > 0)
                        {
                            job.Progress = result2;
                        }
                    }
                }
            }

            process.WaitForExit();
            // A non-zero exit code throws with the last output line as the message.
            if (process.ExitCode != 0)
            {
                throw new Exception(result);
            }

            // Without the trailing backslash, Path.Combine("E:", ...) would give the
            // drive-relative "E:WindowsImageBackup". With it the result is
            // "E:\WindowsImageBackup\<machine>".
            if (!target.EndsWith("\\"))
            {
                target += "\\";
            }

            List<PathItem> items = new List<PathItem>();

            string fullpath = Path.Combine(target, "WindowsImageBackup");
            fullpath = Path.Combine(fullpath, Environment.MachineName);

            items.Add(new PathItem(fullpath));
            backupSet.PathItem = items.ToArray();
            // The set now holds only this one folder, and the filter is cleared so the whole
            // folder is taken.
            backupSet.Filter = null;

            process.WaitForExit();
            }
        }

        /// <summary>
        /// Applies Windows command-line quoting: backslashes before a quote are doubled and the
        /// quote is escaped, and trailing backslashes are doubled before the closing quote. For
        /// example, a"b becomes "a\"b", C:\dir\ becomes "C:\dir\\", and null becomes "".
        /// </summary>
        private static string quoteArgument(string value)
        {
            return "\"" + Regex.Replace(Regex.Replace(value ?? string.Empty, @"(\\*)""", @"$1$1\"""), @"(\\+)$", @"$1$1") + "\"";
        }

        /// <summary>
        /// Output is logged, and every failure, including wbadmin being unavailable, is swallowed.
        /// </summary>
        public static void WBAdminStopJob()
        {
            try
            {
                ProcessStartInfo startInfo = new ProcessStartInfo("WBADMIN");
                string arguments = "stop job -quiet";

                startInfo.Arguments = arguments;
                startInfo.UseShellExecute = false;
                startInfo.RedirectStandardOutput = true;
                startInfo.CreateNoWindow = true;

                using (Process process = Process.Start(startInfo))
                {

                string result;
                while (!process.StandardOutput.EndOfStream)
                {
                    result = process.StandardOutput.ReadLine();
                    nlogger.Info(result);
                }

                process.WaitForExit();
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Expects a path containing "WindowsImageBackup"; otherwise IndexOf returns -1 and
        /// Substring throws. The label lists "Critical", or SystemState/SystemReserved, and then
        /// always adds AddDisc as given, for example "Critical,D:".
        /// </summary>
        public static string GetRepositoryPath(string originalFilePath, PathItem pathitem, BackupSet backupSet, out string metadata)
        {
            string template = @"\\System state\Backup({0})";
            string retVal = null;

            SystemStateMetadata dri = new SystemStateMetadata();
            dri.OriginalPath = @"\\" + originalFilePath.Substring(originalFilePath.IndexOf("WindowsImageBackup")).Replace('/', '\\');
            metadata = dri.GetString();
            string volumes = string.Empty;
            if (backupSet.SystemStateBackup.AllCritical)
            {
                volumes += "Critical";
            }
            else
            {
                if (backupSet.SystemStateBackup.AddSystemState)
                {
                    if (!string.IsNullOrEmpty(volumes))
                    {
                        volumes += ",";
                    }
                    volumes += "SystemState";
                }
                if (backupSet.SystemStateBackup.AddSystemReserved)
                {
                    if (!string.IsNullOrEmpty(volumes))
                    {
                        volumes += ",";
                    }
                    volumes += "SystemReserved";
                }

            }
            if (!string.IsNullOrEmpty(backupSet.SystemStateBackup.AddDisc))
            {
                if (!string.IsNullOrEmpty(volumes))
                {
                    volumes += ",";
                }
                volumes += backupSet.SystemStateBackup.AddDisc;
            }

            retVal = string.Format(template, volumes);

            // For "E:\WindowsImageBackup\HOST\Backup N\disk.vhdx", p2 is "\HOST" and p1 is
            // "\Backup [Date]\disk.vhdx", giving "\\System state\Backup(Critical)\HOST\Backup
            // [Date]\disk.vhdx". Whatever follows "Backup " in the folder name is replaced by the
            // fixed "[Date]" token.
            if (originalFilePath.Contains(@"\Backup "))
            {
                int sindex = originalFilePath.IndexOf(@"\Backup ") + 1;
                int sindex2 = originalFilePath.IndexOf(@"\", sindex);
                string p1 = @"\Backup [Date]" + originalFilePath.Substring(sindex2).Replace('/', '\\');
                string p = originalFilePath.Substring(originalFilePath.IndexOf("WindowsImageBackup") + "WindowsImageBackup".Length);
                int sindex1 = p.IndexOf(@"\", 2);
                string p2 = p.Substring(0, sindex1);
                retVal += (p2 + p1).Replace('/', '\\');
            }
            else
            {
                // Files outside a "Backup ..." folder keep everything after "WindowsImageBackup",
                // for example "\HOST\Catalog\x".
                retVal += originalFilePath.Substring(originalFilePath.IndexOf("WindowsImageBackup") + "WindowsImageBackup".Length).Replace('/', '\\');
            }

            return retVal;
        }

        /// <summary>
        /// Deletes &lt;target&gt;\WindowsImageBackup\&lt;machine&gt;, preferring TmpDisc over
        /// TmpNetFolder as formatTarget does. Failures are only logged.
        /// </summary>
        public static void WBAdminDeleteTempData(BackupSet backupSet)
        {
            try
            {
                string target;
                if(!string.IsNullOrEmpty(backupSet.SystemStateBackup.TmpDisc))
                {
                    target = backupSet.SystemStateBackup.TmpDisc;
                }
                else 
                {
                    target = backupSet.SystemStateBackup.TmpNetFolder;
                }

                target = Path.Combine(target, "WindowsImageBackup");
                target = Path.Combine(target, Environment.MachineName);
                try 
                {
                    DeleteDirectory(target);
                }
                catch (Exception ex) 
                {
                    nlogger.ErrorException("WBAdminDeleteTempData", ex);
                }
            }
            catch (Exception ex)
            {
                nlogger.ErrorException("WBAdminDeleteTempData", ex);
            }
        }
        private static string formatTarget(BackupSet backupSet) 
        {
            string retVal;
            if (!string.IsNullOrEmpty(backupSet.SystemStateBackup.TmpDisc))
            {
                // Trailing backslashes are trimmed so "E:\" becomes "E:" for the -backupTarget
                // argument; a network folder is used as given.
                retVal = backupSet.SystemStateBackup.TmpDisc.TrimEnd('\\');
            }
            else
            {
                retVal = backupSet.SystemStateBackup.TmpNetFolder;
            }
            return retVal;
        }

        /// <summary>
        /// Files have their attributes reset so read-only files can be deleted. Subfolders are
        /// emptied recursively before the non-recursive Directory.Delete, which fails on a folder
        /// that is not empty.
        /// </summary>
        public static void DeleteDirectory(string target_dir)
        {
            string[] files = Directory.GetFiles(target_dir);
            string[] dirs = Directory.GetDirectories(target_dir);

            foreach (string file in files)
            {
                File.SetAttributes(file, FileAttributes.Normal);
                File.Delete(file);
            }

            foreach (string dir in dirs)
            {
                DeleteDirectory(dir);
            }

            Directory.Delete(target_dir, false);
        }
    }
}
