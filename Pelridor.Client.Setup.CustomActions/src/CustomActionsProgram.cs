/*
 * Installer-time steps the setup runs around installing the client, the ones the service's own
 * installer takes (ServiceInstaller stopApp, stopService, and the start after install): close the
 * client application, stop or start the client service. Arguments: the action and the name of the
 * application or service. Under Mono there is no service control manager: the service runs there
 * as a console process (mono <launcher>.exe), so it is stopped like the application and started
 * by running its launcher, found beside this program.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.ServiceProcess;

namespace Pelridor.Client.Common
{
    static class CustomActionsProgram
    {
        private const int PROCESSKILL_TIMEOUT = 5000;
        private const int SERVICE_TIMEOUT = 30000;

        private static readonly bool isMonoRuntime = Type.GetType("Mono.Runtime") != null;

        public static int Run(string[] args)
        {
            Environment.ExitCode = run(args);
            return Environment.ExitCode;
        }

        private static int run(string[] args)
        {
            string action = args.Length == 2 ? args[0] : String.Empty;
            string name = args.Length == 2 ? args[1] : String.Empty;
            try
            {
                switch (action)
                {
                    case "stopApp":
                        stopApp(name);
                        break;
                    case "stopService":
                        stopService(name);
                        break;
                    case "startService":
                        startService(name);
                        break;
                    default:
                        Console.Error.WriteLine("Unknown action: {0}", String.Join(" ", args));
                        Console.Error.WriteLine("Usage: Pelridor.Client.Setup.CustomActions.exe stopApp|stopService|startService <name>");
                        return 1;
                }
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("{0} {1}: {2}", action, name, ex.Message);
                return 1;
            }
            Console.WriteLine("{0} {1}: done", action, name);
            return 0;
        }

        // Every running copy of the application is killed; a failure on one process is written
        // out and the loop goes on.
        private static void stopApp(string name)
        {
            foreach (Process process in Process.GetProcesses())
            {
                try
                {
                    if (isNamed(process, name))
                    {
                        process.Kill();
                        process.WaitForExit(PROCESSKILL_TIMEOUT);
                        Console.WriteLine("Process {0} stopped", process.Id);
                    }
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex.Message);
                }
            }
        }

        // Under Mono every managed program's process is named after the mono binary: the program
        // is the first .exe in its command line. Only mono processes count, not a wrapper (a shell
        // such as xvfb-run) that has the same .exe among its arguments.
        private static bool isNamed(Process process, string name)
        {
            if (isMonoRuntime)
            {
                string[] arguments = File.ReadAllText("/proc/" + process.Id + "/cmdline").Split('\0');
                string program = Array.Find(arguments, a => a.EndsWith(".exe", StringComparison.OrdinalIgnoreCase));
                return program != null && Path.GetFileName(arguments[0]).StartsWith("mono") && Path.GetFileNameWithoutExtension(program).ToLower().Equals(Path.GetFileNameWithoutExtension(name).ToLower());
            }
            return process.ProcessName.ToLower().Equals(name.ToLower());
        }

        private static void stopService(string name)
        {
            if (isMonoRuntime)
            {
                stopApp(name);
                return;
            }
            ServiceController serviceController = new ServiceController(name);
            if (serviceController.Status == ServiceControllerStatus.Running)
            {
                serviceController.Stop();
                serviceController.WaitForStatus(ServiceControllerStatus.Stopped, new TimeSpan(TimeSpan.TicksPerMillisecond * SERVICE_TIMEOUT));
            }
        }

        private static void startService(string name)
        {
            if (isMonoRuntime)
            {
                Process.Start(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name));
                return;
            }
            ServiceController serviceController = new ServiceController(name);
            if (serviceController.Status == ServiceControllerStatus.Stopped)
            {
                serviceController.Start();
                serviceController.WaitForStatus(ServiceControllerStatus.Running, new TimeSpan(TimeSpan.TicksPerMillisecond * SERVICE_TIMEOUT));
            }
        }
    }
}
