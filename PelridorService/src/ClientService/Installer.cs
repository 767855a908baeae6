/*
 * Registers the client service at install time: a reflection proxy loads the real installer from
 * the default package and lets it fill this installer's Installers collection.
 */
using System.ComponentModel;
using System.Configuration.Install;
using Pelridor.Client.Common.DynamicLoading;

namespace Pelridor.Client.ClientService
{
    [RunInstaller(true)]
    public class Installer : System.Configuration.Install.Installer
    {
        ServiceInstaller serviceInstaller;

        public Installer()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && serviceInstaller != null)
            {
                serviceInstaller.Dispose();
                serviceInstaller = null;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The installer types come from the default bin package, not from a versioned folder.
        /// </summary>
        private void InitializeComponent()
        {
            var assemblyLoader = new AssemblyLoader(AssembliesPackage.Default);

            serviceInstaller = new ServiceInstaller(assemblyLoader);
            serviceInstaller.Initialize(Installers);
        }
    }
}
