/*
 * Loads one assembly from a path built from its name and directory, then resolves types from it by
 * name.
 */
using NLog;
using System;
using System.Reflection;

namespace Pelridor.Client.Common.DynamicLoading
{
    class AssemblyLoader
    {
        private static Logger nlogger = LogManager.GetCurrentClassLogger();

        private Assembly assembly;

        public AssemblyLoader(string assemblyName, string directory)
        {
            // Assembly.LoadFrom throws if the file is missing or invalid, so a failed load fails
            // construction.
            assembly = Assembly.LoadFrom(Utils.GetAssemblyPath(assemblyName, directory));
        }

        public AssemblyLoader(AssembliesPackage package) : this(package.MainAssemblyName, package.Directory)
        {
            // This runs only after the chained constructor has loaded the assembly, so it logs
            // only successful loads.
            nlogger.Info("Package loaded => MainAssemblyName: {0} Version: {1} Directory: {2}",
                         package.MainAssemblyName,
                         package.Version,
                         package.Directory);
        }

        public Type GetType(string name)
        {
            // Returns null rather than throwing when the assembly has no type with this name.
            return assembly.GetType(name);
        }
    }
}
