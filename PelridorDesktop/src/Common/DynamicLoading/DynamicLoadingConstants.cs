/*
 * Fixed names, paths and timeouts used to locate package assemblies and to build module manifest
 * mutexes.
 */
using System;

namespace Pelridor.Client.Common.DynamicLoading
{
    static class DynamicLoadingConstants
    {
        public static readonly string AssembliesExtension = ".dll";
        public static readonly string ResourceFilePattern = ".resources.dll";

        public static readonly string DebugAssembliesDirectory = @"bin\Debug";
        public static readonly string AssembliesDirectory = "bin";

        /// <summary>
        /// Filled with module name, directory with separators replaced by '_', and version; the
        /// Global\ prefix makes the mutex visible across sessions.
        /// </summary>
        public static readonly string ModuleManifestNameFormat = @"Global\Mutex_{0}_{1}_{2}";
        public static readonly char ModuleManifestPathSeparator = '_';
        public static readonly TimeSpan ModuleManifestMutexTimeout = TimeSpan.Parse("00:00:05");
    }
}
