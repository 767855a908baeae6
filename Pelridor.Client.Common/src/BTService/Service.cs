/*
 * Starts the BT service inside a module manifest and an assembly resolver that is rooted at the
 * executable's directory. The service then runs either in a console until ENTER is pressed, or
 * under the Windows service control manager. Both using blocks enclose the whole run, so the
 * manifest and resolver stay alive until the service stops.
 */
using System;
using System.Reflection;
using System.IO;
using System.ServiceProcess;
using Pelridor.Client.Common.DynamicLoading;
using System.Xml.Serialization;

namespace Pelridor.Client.BTService
{
    public class Service
    {
        public void Run(string[] args)
        {
            string path = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

            // Passed to the resolver together with the directory of the executing assembly.
            string[] serializersFileNames = 
            {
                "Pelridor.Client.Common.XmlSerializers.dll"
            };

            using (var moduleManifeset = new ModuleManifest(ModuleType.BTService))
            using (var assambliesResolver = new AssemblyResolver(path, serializersFileNames))
            {
                // UserInteractive is true when the process runs from a console or a debugger and
                // false when the service control manager starts it.
                if (Environment.UserInteractive)
                {
                    BTService service = new BTService();

                    service.StartService();
                    System.Console.WriteLine("Naciśnij ENTER aby zatrzymać usługę...");
                    System.Console.ReadLine();
                    service.StopService();
                }
                else
                {
                    ServiceBase.Run(new BTService());
                }
            }
        }
    }

}
