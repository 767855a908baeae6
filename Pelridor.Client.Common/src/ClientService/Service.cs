/*
 * Picks how the service runs. Under Mono it reads command-line options and runs the service
 * in-process forever. In an interactive session it runs until ENTER is pressed. Otherwise it hands
 * a PelridorService to the service control manager. The module manifest and the assembly resolver
 * wrap all three paths and are disposed when Run returns.
 */
using System;
using System.ServiceProcess;
using Pelridor.Common;
using Pelridor.Client.Common;
using Pelridor.Client.Common.DynamicLoading;
using System.Threading;
using System.IO;
using Microsoft.Win32;
using System.Reflection;
using Pelridor.Common.Input;
using Pelridor.Common.Runtime;

namespace Pelridor.Client.ClientService
{
    using NLog;

    public class Service
    {
        private static Logger nlogger = NLog.LogManager.GetCurrentClassLogger();

        public void Run(string[] args)
        {
            using (new ModuleManifest(ModuleType.ClientService))
            using (new AssemblyResolver(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Pelridor.Client.Common.XmlSerializers.dll"))
            {
                if (RuntimeInfo.IsMonoRuntime)
                {
                    try
                    {
                        // Only the Mono path reads options such as the pid file. A pid file that
                        // already exists makes this call throw, which ends the run.
                        Utils.ProcessCommandLineParameters(args);

                        PelridorService service = new PelridorService();
                        service.OnStartDebug(null);

                        // Keeps the process alive while the worker runs on its own thread. The
                        // finally block is reached only if an exception escapes.
                        while (true)
                        {
                            System.Threading.Thread.Sleep(1000);
                        }
                    }
                    finally
                    {
                        NLog.LogManager.Configuration = null;
                    }
                }
                else if (Environment.UserInteractive)
                {
                    try
                    {
                        PelridorService service = new PelridorService();
                        service.OnStartDebug(null);

                        Console.WriteLine("Press ENTER to stop service...");
                        Console.ReadLine();

                        service.OnStopDebug();
                    }
                    finally
                    {
                        if (RuntimeInfo.IsMonoRuntime)
                        {
                            NLog.LogManager.Configuration = null;
                        }
                    }
                }
                else
                {
                    nlogger.Info("ServiceBase.Run => PelridorService");
                    // ServiceBase.Run blocks until the control manager stops the service.
                    ServiceBase.Run(new PelridorService());
                }
            }
        }

    
    }
}
