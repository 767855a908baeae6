/*
 * Loads the App type from a dynamically loaded package assembly, creates an instance with its
 * parameterless constructor, and forwards Run(args) to it through reflection.
 */
using System;
using System.Reflection;

namespace Pelridor.Client.ClientApplication
{
    class App
    {
        object app;
        MethodInfo method;

        App()
        {
        }

        public App(Common.DynamicLoading.AssemblyLoader assemblyLoader)
        {
            // If the package assembly lacks this type, GetType yields null and
            // Activator.CreateInstance then throws an ArgumentNullException.
            var type = assemblyLoader.GetType("Pelridor.Client.ClientApplication.App");

            app = Activator.CreateInstance(type);

            method = type.GetMethod("Run", BindingFlags.Public | BindingFlags.Instance);
        }

        public void Run(string[] args)
        {
            method.Invoke(app, new object[] { args });
        }
    }
}
