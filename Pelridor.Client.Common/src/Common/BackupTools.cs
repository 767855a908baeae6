/*
 * Turns a nullable backup type into a localized label read from the AppResources strings. The
 * value is tested against the known types one by one, and the first matching branch returns its
 * resource string.
 */
using static Pelridor.Client.Common.Entities.BackupSet;
using Pelridor.Properties;

namespace Pelridor.Client.Common
{
    /// <summary>
    /// Maps a backup type to its localized display name.
    /// </summary>
    public static class BackupTools
    {
        /// <summary>
        /// File and NetPaths share one label. Null and unlisted types give an empty string.
        /// </summary>
        public static string GetProjectTypeString(BackupType? backupType)
        {
            // Comparing a BackupType? with an enum constant uses lifted equality. A null
            // backupType is unequal to every constant, so it skips all branches and reaches the
            // empty-string return.
            if (backupType == BackupType.File)
            {
                return AppResources.ProjectTypeFile;
            }

            if (backupType == BackupType.NetPaths)
            {
                return AppResources.ProjectTypeFile;
            }

            if (backupType == BackupType.Exchange)
            {
                return AppResources.ProjectTypeExchange;
            }

            if (backupType == BackupType.FireBird)
            {
                return AppResources.ProjectTypeFireBird;
            }

            if (backupType == BackupType.MsOutlook)
            {
                return AppResources.ProjectTypeOutlook;
            }

            if (backupType == BackupType.MsSql)
            {
                return AppResources.ProjectTypeMsSQL;
            }

            if (backupType == BackupType.PrePost)
            {
                return AppResources.ProjectTypePrePost;
            }

            if (backupType == BackupType.HyperV)
            {
                return AppResources.ProjectTypeHyperV;
            }

            if (backupType == BackupType.PostgreSQL)
            {
                return AppResources.ProjectTypePostgreSQL;
            }

            if (backupType == BackupType.MySQL)
            {
                return AppResources.ProjectTypeMySQL;
            }

            if (backupType == BackupType.SystemState)
            {
                return AppResources.ProjectTypSystemState;
            }

            if (backupType == BackupType.Ftp)
            {
                return AppResources.ProjectTypeFtp;
            }
            // A type added to BackupType needs its own branch above the final return. Without one,
            // it gets the empty label, the same as null.
            if (backupType == BackupType.EvteToType1)
            {
                return AppResources.ProjectTypeEvteTo;
            }

            // Callers get an empty string rather than null, so the result can be shown or
            // concatenated without a null check.
            return "";
        }
    }
}
