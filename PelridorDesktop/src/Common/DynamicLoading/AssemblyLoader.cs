/*
 * Loads a package's main assembly from its directory by file path and looks up types in it by full
 * name.
 */
using System;
using System.Reflection;
using NLog;

namespace Pelridor.Client.Common.DynamicLoading
{
    class AssemblyLoader
    {
        public AssemblyLoader(string assemblyName, string directory)
        {
            // Builds "<directory>\<assemblyName>.dll"; Assembly.LoadFrom throws if that file is
            // missing or is not a valid assembly.
            this.assembly = Assembly.LoadFrom(Utils.GetAssemblyPath(assemblyName, directory));
        }
        
        public AssemblyLoader(AssembliesPackage package)
            :this(package.MainAssemblyName, package.Directory)
        {
            // The chained constructor has already loaded the assembly, so this log line appears
            // only after a successful load.
            nlogger.Info("Package loaded => MainAssemblyName: {0} Version: {1} Directory: {2}",
                package.MainAssemblyName, package.Version, package.Directory);
        }

        public Type GetType(string name)
        {
            return assembly.GetType(name);
        }

        Assembly assembly;
        private static Logger nlogger = LogManager.GetCurrentClassLogger();
    }
}
