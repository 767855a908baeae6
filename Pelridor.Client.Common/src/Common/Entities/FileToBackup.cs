/*
 * Describes one file in a backup: its original path, its path inside a snapshot, where a copy is
 * kept, its size, a comparison result and its PathItem. Two getters fill gaps from other fields
 * instead of returning the stored value.
 */
using Pelridor.Client.Net.Repository;

namespace Pelridor.Client.Common.Entities
{
    public class FileToBackup
    {
        private string originalFilePath;
        private string snapshotFilePath;
        private IComparisonResult comparisonResult;
        private string copyFilePath;
        private PathItem pathItem;
        private long fileSize;
        private bool copyFile;

        /// <summary>
        /// A marker value: when CopyFilePath holds this string, reading it returns the snapshot
        /// path instead.
        /// </summary>
        public static string CopyFilePathSymbol = "C";

        public bool CopyFile
        {
            get
            {
                return copyFile;
            }
            set
            {
                copyFile = value;
            }
        }

        public string CopyFilePath
        {
            get
            {
                // String equality compares content, so any copyFilePath equal to the marker, such
                // as "C", is redirected to snapshotFilePath; null or any other value is returned
                // unchanged.
                if(copyFilePath == CopyFilePathSymbol)
                {
                    return snapshotFilePath;
                }
                else
                {
                    return copyFilePath;
                }
            }
            set
            {
                copyFilePath = value;
            }
        }

        public long FileSize
        {
            get
            {
                return fileSize;
            }
            set
            {
                fileSize = value;
            }
        }

        public string OriginalFilePath
        {
            get
            {
                // Falls back to the PathItem's path when no original path is set or it is empty.
                // If both are missing, the stored null or empty value is returned.
                if (string.IsNullOrEmpty(originalFilePath) && pathItem != null) return pathItem.Path;
                return originalFilePath;
            }
            set
            {
                originalFilePath = value;
            }
        }

        public string SnapshotFilePath
        {
            get
            {
                return snapshotFilePath;
            }
            set
            {
                snapshotFilePath = value;
            }
        }

        public IComparisonResult ComparisonResult
        {
            get
            {
                return comparisonResult;
            }
            set
            {
                comparisonResult = value;
            }
        }

        public PathItem PathItem
        {
            get
            {
                return pathItem;
            }
            set
            {
                pathItem = value;
            }
        }
    }
}
