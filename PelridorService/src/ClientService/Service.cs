/*
 * Wraps the real service loaded from a package: it creates that type by reflection and forwards
 * Run to its public instance Run method.
 */
using System;
using System.Reflection;
using Pelridor.Client.Common.DynamicLoading;

namespace Pelridor.Client.ClientService
{
    class Service
    {
        object service = null;
        MethodInfo method = null;

        Service()
        { }

        public Service(AssemblyLoader assemblyLoader)
        {
            Type type = assemblyLoader.GetType("Pelridor.Client.ClientService.Service");

            service = Activator.CreateInstance(type);
            method = type.GetMethod("Run", BindingFlags.Public | BindingFlags.Instance);
        }

        public void Run(string[] args)
        {
            // args is wrapped so that the whole string array becomes the single parameter instead
            // of being spread.
            method.Invoke(service, new object[] { args });
        }
    }
}
