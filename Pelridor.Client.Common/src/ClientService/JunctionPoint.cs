using System.IO;

namespace Pelridor.Client.ClientService
{
    /// <summary>
    /// Tells junction points (and other reparse points) from plain folders, so walks of the tree
    /// do not follow a link back up into it.
    /// </summary>
    static class JunctionPoint
    {
        public static bool Exists(string path)
        {
            return (File.GetAttributes(path) & FileAttributes.ReparsePoint) == FileAttributes.ReparsePoint;
        }
    }
}
