using Pelridor.Common.Win32;

namespace Pelridor.Client.Common.Utils
{
    /// <summary>
    /// Makes and removes the shadow copies a backup reads locked files from.
    /// </summary>
    public static class VolumeShadowCopyService
    {
        /// <param name="workingPath">Folder holding the shadow copy tool.</param>
        /// <param name="rootPath">A path on the volume to copy.</param>
        /// <param name="shouldMount">Mounts the copy under workingPath.</param>
        /// <param name="shouldUseWriter">Asks the writers to freeze their data first.</param>
        /// <param name="vSSsuffix">Brand prefix of the mount folder's name.</param>
        public static VolumeShadowCopy Create(string workingPath, string rootPath, bool shouldMount, bool shouldUseWriter, string vSSsuffix)
        {
            return new VolumeShadowCopy(workingPath, rootPath, shouldMount, shouldUseWriter, vSSsuffix);
        }

        /// <summary>
        /// Makes a shadow copy of the volume this program runs from and removes it again; throws
        /// where shadow copies can't be made.
        /// </summary>
        public static void Create()
        {
            string workingPath = Pelridor.Common.Runtime.CurrentAssembly.GetDirectory();
            new VolumeShadowCopy(workingPath, workingPath, false, false, string.Empty).DeleteMounted();
        }

        public static void DeleteMounted(VolumeShadowCopy volumeShadowCopy)
        {
            volumeShadowCopy.DeleteMounted();
        }
    }
}
