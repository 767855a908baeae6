/*
 * Records the backup method of a deleted version, taken either from a VersionChange or from a
 * cached VersionEntity.
 */
using Pelridor.Client.Net.Repository;
using Pelridor.Client.Net.Repository.Cache.Database;

namespace Pelridor.Client.Net.Repository.Cache
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
    internal class DeletedVersion
    {
        #region constructor
        private DeletedVersion() { }

        public DeletedVersion(VersionChange versionChange)
        {
            this.BackupMethod = versionChange.BackupMethod;
        }

        public DeletedVersion(VersionEntity versionEntity)
        {
            this.BackupMethod = versionEntity.GetBackupMethod();
        }
        #endregion

        #region public properties
        /// <summary>
        /// The setter is internal, so code outside this assembly can read the method but not change
        /// it.
        /// </summary>
        public BackupMethod BackupMethod { get; internal set; }
        #endregion
    }
}
