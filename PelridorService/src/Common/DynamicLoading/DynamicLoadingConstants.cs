/*
 * Shared names, patterns and limits for package folders, assembly files and the named mutexes that
 * mark a module as running.
 */
using System;

namespace Pelridor.Client.Common.DynamicLoading
{
    static class DynamicLoadingConstants
    {
        public static readonly string AssembliesExtension = ".dll";
        public static readonly string ResourceFilePattern = ".resources" + AssembliesExtension;
        public static readonly string DebugAssembliesDirectory = @"bin\Debug";
        public static readonly string AssembliesDirectory = "bin";        
        /// <summary>
        /// The Global prefix makes the mutex visible across sessions; the slots take the module,
        /// the directory and the version.
        /// </summary>
        public static readonly string ModuleManifestNameFormat = @"Global\Mutex_{0}_{1}_{2}";
        public static readonly char ModuleManifestPathSeparator = '_';
        public static readonly TimeSpan ModuleManifestMutexTimeout = TimeSpan.Parse("00:00:05");
    }
}
