/*
 * The few facts about a cached version that identify its content: size and checksum.
 */
using System;

namespace Pelridor.Client.Net.Repository.Cache
{
    internal class VersionInfoShort
    {
        public VersionInfoShort(Guid versionUID, string path, long size, string checksum)
        {
            VersionUID = versionUID;
            Path = path;
            Size = size;
            Checksum = checksum;
        }

        public Guid VersionUID { get; private set; }
        public string Path { get; private set; }
        public long Size { get; private set; }
        public string Checksum { get; private set; }
    }
}
