using System;
using System.Text.RegularExpressions;
using Pelridor.Client.Common.Entities;
using Pelridor.Properties;

namespace Pelridor.Client.ClientService.Managers.Tools
{
    public static class LogFilter
    {
        static string dontLogFilePath = GlobalConstants.DontLogFilePath;
        public static void LogDetaile(string path, out bool info, out bool noLog, BackupSet backupSet)
        {
            // 178584  - custom filtr pro hyper v

            if (backupSet != null)
            {
                if (backupSet.BackupSetBackupType == BackupSet.BackupType.HyperV)
                {
                    if (path.IndexOf("BIN", StringComparison.InvariantCultureIgnoreCase) > 0)
                    {
                        info = false;
                        noLog = false;
                        return;
                    }
                    if (path.IndexOf("VSV", StringComparison.InvariantCultureIgnoreCase) > 0)
                    {
                        info = false;
                        noLog = false;
                        return;
                    }
                }
            }

            info = false;
            noLog = false;

            try
            {
                Regex regEx = new Regex(dontLogFilePath);


                if (regEx.Match(path).Success)
                {
                    noLog = true;
                }
            }
            catch
            {
                info = true;
            }

            // Jeste jednou overim, zda nejsem v limbu mezi true a false a spustim detailni kontrolu
            if (noLog == false)
            {
                try
                {
                    if (JunctionPoint.Exists(path))
                    {
                        noLog = true;
                    }
                }
                catch
                {
                    info = true;
                }
            }

            // Poslednim tahem chytame special folders, pokud nejsou vybrany, aby se nevypsal warning
            if (noLog == false && IsSpecialFolder(path))
            {
                info = true;
            }
        }

        static bool IsSpecialFolder(string path)
        {
            string folderName;
            foreach (object specialFolder in Enum.GetValues(typeof(Environment.SpecialFolder)))
            {
                folderName = Environment.GetFolderPath((Environment.SpecialFolder)specialFolder);
                if (!String.IsNullOrEmpty(folderName) && folderName.ToString() == path)
                {
                    return true;
                }
            }

            return false;
        }
    }
}
