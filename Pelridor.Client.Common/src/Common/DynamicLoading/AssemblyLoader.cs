/*
 * Loads one assembly file, named plus .dll, from a directory with Assembly.LoadFrom and looks up
 * its types by full name. The package constructor loads a package's main assembly and logs which
 * version and directory were used.
 */
using System;
using System.IO;
using NLog;
using System.Reflection;

namespace Pelridor.Client.Common.DynamicLoading
{
    internal class AssemblyLoader
    {
        private static Logger nlogger = LogManager.GetCurrentClassLogger();

        private Assembly assembly;

        public AssemblyLoader(string assemblyName, string directory)
        {
            assembly = Assembly.LoadFrom(Utils.GetAssemblyPath(assemblyName, directory));
        }

        public AssemblyLoader(AssembliesPackage package) : this(package.MainAssemblyName, package.Directory)
        {
            nlogger.Info("Package loaded => MainAssemblyName: {0} Version: {1} Directory: {2}", package.MainAssemblyName, package.Version, package.Directory);
        }

        /// <summary>
        /// Returns null when no type has that name, because Assembly.GetType(string) does not throw
        /// by default.
        /// </summary>
        public Type GetType(string name)
        {
            return this.assembly.GetType(name);
        }
    }
}
