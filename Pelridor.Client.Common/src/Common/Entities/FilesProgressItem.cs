/*
 * Holds one file's path and its progress value as plain settable properties.
 */
using System;

namespace Pelridor.Client.Common.Entities
{
    [Serializable]
    public class FilesProgressItem
    {
        public string Path { get; set; }

        public int Progress { get; set; }
    }
}
