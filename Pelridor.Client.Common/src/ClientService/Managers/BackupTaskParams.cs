/*
 * Carries the per-file inputs that BackupTask.executeSingleFile copies into its fields: repository
 * path, snapshot and original paths, comparison result and metadata.
 */
using Pelridor.Client.Net.Repository;

namespace Pelridor.Client.ClientService.Managers
{
    class BackupTaskParams
    {
        #region Constructors

        public BackupTaskParams(string repositoryPath, string snapshotFilePath, string originalFilePath, IComparisonResult comparisonResult, string metadata)
        {
            RepositoryPath = repositoryPath;
            SnapshotFilePath = snapshotFilePath;
            OriginalFilePath = originalFilePath;
            ComparisonResult = comparisonResult;
            Metadata = metadata;            
        }

        #endregion

        #region Properties

        public string RepositoryPath { get; set; } 
        
        /// <summary>
        /// executeSingleFile reads OriginalFilePath instead when this is null or longer than 255
        /// characters.
        /// </summary>
        public string SnapshotFilePath { get; set; } 
        
        public string OriginalFilePath { get; set; } 
        
        public IComparisonResult ComparisonResult { get; set; }
        
        public string Metadata { get; set; }

        #endregion
    }
}
