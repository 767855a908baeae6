/*
 * Entry point that opens a console when run interactively, picks a package folder, and runs the
 * service type loaded from it through a reflection wrapper. Any exception is logged and swallowed,
 * and the console is freed on every path.
 */
using System;
using System.Net;
using System.Runtime.InteropServices;
using NLog;
using Pelridor.Client.Common.DynamicLoading;

namespace Pelridor.Client.ClientService
{
    static class Program
    {
        const string dllKernel32 = "kernel32";

        [DllImport(dllKernel32)]
        static extern void AllocConsole();

        [DllImport(dllKernel32)]
        static extern void FreeConsole();

        static Logger nlogger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        static void Main(string[] args)
        {
            try
            {
                if (Environment.UserInteractive)
                    AllocConsole();

                var packages = AssembliesPackage.GetNonDefaultPackages();

                // A package already marked as in use by the client application wins; only if none
                // is marked is the newest one taken.
                AssembliesPackage package = AssembliesPackage.GetUsedPackage(ModuleType.ClientApplication, packages);
                if (package == null)
                    package = AssembliesPackage.GetLatestPackage(packages);

                Service service = new Service(new AssemblyLoader(package));

                // Set before Run so that connections made by the loaded service in this process
                // may negotiate TLS 1.0, 1.1 or 1.2.
                ServicePointManager.SecurityProtocol = 
                    SecurityProtocolType.Tls |
                    SecurityProtocolType.Tls11 |
                    SecurityProtocolType.Tls12;

                service.Run(args);
            }
            catch (Exception e)
            {
                nlogger.Error(e, "Main");
            }
            finally
            {
                if (Environment.UserInteractive)
                    FreeConsole();
            }
        }
    }
}
