/*
 * Names the main assembly whose file gives each package its version, and holds a relative debug
 * root path.
 */
namespace Pelridor.Client.Common.DynamicLoading
{
    internal static class ProjectConstants
    {
        public static readonly string DebugRootDirectoryPathFormat = @"..\..\..\Pelridor.Client.Common";
        public static readonly string MainAssemblyName = "Pelridor.Client.Common";
    }
}
