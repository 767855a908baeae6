/*
 * Reflection proxy for the installer type in a loaded package: it creates that instance once and
 * forwards Initialize and Dispose to its public instance methods of the same names.
 */
using System;
using System.Reflection;
using System.Configuration.Install;
using Pelridor.Client.Common.DynamicLoading;

namespace Pelridor.Client.ClientService
{
    class ServiceInstaller : IDisposable
    {
        object serviceInstaller = null;
        MethodInfo methodInitialize = null;
        MethodInfo methodDispose = null;

        ServiceInstaller()
        { }

        public ServiceInstaller(AssemblyLoader assemblyLoader)
        {
            Type type = assemblyLoader.GetType("Pelridor.Client.ClientService.ServiceInstaller");

            this.serviceInstaller = Activator.CreateInstance(type);
            methodInitialize = type.GetMethod("Initialize", BindingFlags.Public | BindingFlags.Instance);
            methodDispose = type.GetMethod("Dispose", BindingFlags.Public | BindingFlags.Instance);
        }

        public void Initialize(InstallerCollection installers)
        {
            // The collection goes in as one argument, so the loaded installer works on the
            // caller's own collection.
            methodInitialize.Invoke(serviceInstaller, new object[] { installers });
        }

        public void Dispose()
        {
            // The empty argument array matches a parameterless Dispose.
            methodDispose.Invoke(serviceInstaller, new object[] { });
        }
    }
}
