using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Pelridor.Client.Common.Entities;
using Pelridor.Client.Net.Repository;
using ThirdParty.Utils.VirtualMachines;
using NLog;

namespace Pelridor.Client.ClientService.Managers.Tools
{
    /// <summary>
    /// Backs up a virtual machine image: the machine's files are exported from its host into the
    /// set's temporary folder, backed up from there as the set's paths, then removed.
    /// </summary>
    static class EvteToType1
    {
        private static Logger nlogger = LogManager.GetCurrentClassLogger();

        private static VirtualMachineHost connect(EvteToType1BackupSetConfig config)
        {
            VirtualMachineHost host = new VirtualMachineHost(config.Host, config.UserName, config.Password);
            host.Connect();
            return host;
        }

        public static bool TestConnection(EvteToType1BackupSetConfig config)
        {
            using (VirtualMachineHost host = connect(config))
            {
                return true;
            }
        }

        public static VirtualMachine[] GetMachines(EvteToType1BackupSetConfig config)
        {
            using (VirtualMachineHost host = connect(config))
            {
                return host.GetMachines();
            }
        }

        public static long GetMachineSize(EvteToType1BackupSetConfig config)
        {
            VirtualMachine machine = GetMachines(config).FirstOrDefault(vm => vm.Name == config.MachineName);
            return machine == null ? 0 : machine.Size;
        }

        /// <summary>
        /// Exports the machine into the task's folder; the exported files become the set's paths.
        /// The versions already on the server are not needed here, since every export is whole.
        /// </summary>
        public static void Download(IFileInfo[] latestVersions, EvteToType1BackupTask task)
        {
            EvteToType1BackupSetConfig config = task.BackupSet.EvteToBackupSet;
            Directory.CreateDirectory(task.Directory);

            using (VirtualMachineHost host = connect(config))
            {
                string[] files = host.Export(config.MachineName, task.Directory);
                nlogger.Info("EvteToType1.Download: {0} files of {1}", files.Length, config.MachineName);
                task.BackupSet.PathItem = files.Select(file => new PathItem(file)).ToArray();
            }
        }

        public static void ReleaseResources(EvteToType1BackupTask task)
        {
            if (Directory.Exists(task.Directory))
            {
                Directory.Delete(task.Directory, true);
            }
        }

        public static string GetReposytoryPath(PathItem pathItem, EvteToType1BackupSetConfig config)
        {
            return "\\\\" + "EvteToType1" + "\\" + config.Host + "\\" + config.MachineName + "\\" + Path.GetFileName(pathItem.Path);
        }
    }

    /// <summary>
    /// One run of a virtual machine backup set: the set, its job and the folder its export goes to.
    /// </summary>
    class EvteToType1BackupTask
    {
        public EvteToType1BackupTask(BackupSet backupSet, BackupJob backupJob)
        {
            BackupSet = backupSet;
            BackupJob = backupJob;
            Directory = Path.Combine(backupSet.EvteToBackupSet.TempDir, backupSet.EvteToBackupSet.MachineName);
        }

        public BackupSet BackupSet { get; private set; }
        public BackupJob BackupJob { get; private set; }
        public string Directory { get; private set; }
    }
}
