/*
 * Chooses which assemblies package to load and starts the client application from it, logging any
 * failure instead of letting it escape Main.
 */
using Pelridor.Client.Common.DynamicLoading;
using System;
using NLog;

namespace Pelridor.Client.ClientApplication
{
    static class Program
    {
        private static Logger nlogger = LogManager.GetCurrentClassLogger();

        [STAThread]
        static void Main(string[] args)
        {
            try
            {
                var packages = AssembliesPackage.GetNonDefaultPackages();
                // A package counts as used when a running ClientService holds the manifest mutex
                // for its directory and version; otherwise the highest version wins.
                var package = AssembliesPackage.GetUsedPackage(ModuleType.ClientService, packages);
                if (package == null)
                {
                    package = AssembliesPackage.GetLatestPackage(packages); // if the package has not been updated yet
                }

                var app = new App(new AssemblyLoader(package));
                app.Run(args);
            }
            catch (Exception e)
            {
                // Every startup failure ends here, is logged, and Main returns normally.
                nlogger.Error(e, "Main");
            }
        }
    }
}
