/*
 * The main assembly's file name, which locates a package and supplies its version.
 */
namespace Pelridor.Client.Common.DynamicLoading
{
    static class ProjectConstants
    {
        public static readonly string DebugRootDirectoryPathFormat = @"..\..\..\Pelridor.Client.Common";
        public static readonly string MainAssemblyName = "Pelridor.Client.Common";
    }
}
