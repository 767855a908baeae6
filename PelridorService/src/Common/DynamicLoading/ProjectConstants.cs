/*
 * Holds two fixed strings: the main assembly name and a directory path three levels up.
 */
namespace Pelridor.Client.Common.DynamicLoading
{
    static class ProjectConstants
    {
        public static readonly string DebugRootDirectoryPathFormat = "..\\..\\..\\Pelridor.Client.Common";
        public static readonly string MainAssemblyName = "Pelridor.Client.Common";
    }
}
