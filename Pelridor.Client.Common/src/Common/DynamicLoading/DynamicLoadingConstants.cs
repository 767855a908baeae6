/*
 * Shared values for dynamic loading: the assembly extension and resource suffix, the assembly
 * folder names, and the mutex name format, separator and five-second wait used by ModuleManifest.
 */
using System;
namespace Pelridor.Client.Common.DynamicLoading
{
    internal static class DynamicLoadingConstants
    {
        public static readonly string AssembliesExtension = ".dll";
        public static readonly string ResourceFilePattern = ".resources.dll";
        public static readonly string DebugAssembliesDirectory = "bin\\Debug";
        public static readonly string AssembliesDirectory = "bin";
        /// <summary>
        /// Its three placeholders take the module, the directory and the version.
        /// </summary>
        public static readonly string ModuleManifestNameFormat = @"Global\Mutex_{0}_{1}_{2}";
        public static readonly char ModuleManifestPathSeparator = '_';
        public static readonly TimeSpan ModuleManifestMutexTimeout = TimeSpan.Parse("00:00:05");
    }
}
