using System;
using System.IO;

namespace Pelridor.Client.ClientService
{
    /// <summary>
    /// Cluster shared volumes: a failover cluster mounts them on every node under
    /// %SystemDrive%\ClusterStorage.
    /// </summary>
    static class CSV
    {
        private static string clusterStorage
        {
            get { return Path.Combine(Path.GetPathRoot(Environment.SystemDirectory), "ClusterStorage"); }
        }

        public static bool IsSupported()
        {
            return Directory.Exists(clusterStorage);
        }

        public static bool IsPathOnSharedVolume(string path)
        {
            return path.StartsWith(clusterStorage + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase);
        }
    }
}
