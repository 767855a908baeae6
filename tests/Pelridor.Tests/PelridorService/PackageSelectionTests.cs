extern alias service;
extern alias desktop;
using System;
using System.CodeDom.Compiler;
using System.IO;
using System.Reflection;
using System.Threading;
using Microsoft.CSharp;
using Xunit;
using ServiceUtils = service::Pelridor.Client.Common.DynamicLoading.Utils;
using ServicePackage = service::Pelridor.Client.Common.DynamicLoading.AssembliesPackage;
using ServiceManifest = service::Pelridor.Client.Common.DynamicLoading.ModuleManifest;
using ServiceModule = service::Pelridor.Client.Common.DynamicLoading.ModuleType;
using DesktopUtils = desktop::Pelridor.Client.Common.DynamicLoading.Utils;
using DesktopPackage = desktop::Pelridor.Client.Common.DynamicLoading.AssembliesPackage;
using DesktopManifest = desktop::Pelridor.Client.Common.DynamicLoading.ModuleManifest;
using DesktopModule = desktop::Pelridor.Client.Common.DynamicLoading.ModuleType;
using ClientUtils = Pelridor.Client.Common.DynamicLoading.Utils;
using ClientManifest = Pelridor.Client.Common.DynamicLoading.ModuleManifest;
using ClientModule = Pelridor.Client.Common.DynamicLoading.ModuleType;

namespace Pelridor.Tests.Launchers
{
    /// <summary>
    /// The launchers pick a package folder beside the entry assembly: bin/ (the default) or a
    /// folder named after a four-part version holding a newer Pelridor.Client.Common.dll.
    /// </summary>
    public class PackageSelectionTests
    {
        static readonly string root = AppDomain.CurrentDomain.BaseDirectory;

        static void makeMainAssembly(string folder, string version)
        {
            Directory.CreateDirectory(folder);
            var options = new CompilerParameters { OutputAssembly = Path.Combine(folder, "Pelridor.Client.Common.dll") };
            var source = "[assembly: System.Reflection.AssemblyVersion(\"" + version + "\")]" +
                         "[assembly: System.Reflection.AssemblyInformationalVersion(\"" + version + "\")]";
            var result = new CSharpCodeProvider().CompileAssemblyFromSource(options, source);
            Assert.False(result.Errors.HasErrors);
        }

        static PackageSelectionTests()
        {
            makeMainAssembly(Path.Combine(root, "bin"), "1.0.0.0");
            makeMainAssembly(Path.Combine(root, "0.9.0.0"), "0.9.0.0");
            makeMainAssembly(Path.Combine(root, "1.2.0.0"), "1.2.0.0");
            makeMainAssembly(Path.Combine(root, "1.1.0.0"), "1.1.0.0");
            makeMainAssembly(Path.Combine(root, "not.a.version"), "3.0.0.0");
            // A version-named folder without its main assembly is skipped, not fatal.
            Directory.CreateDirectory(Path.Combine(root, "5.0.0.0"));
        }

        [Fact]
        public void TryParseVersionTakesOnlyFourNumericParts()
        {
            Assert.Equal(new Version(1, 2, 3, 4), ServiceUtils.TryParseVersion("1.2.3.4"));
            Assert.Null(ServiceUtils.TryParseVersion("1.2.3"));
            Assert.Null(ServiceUtils.TryParseVersion("1.2.3.x"));
            Assert.Null(ServiceUtils.TryParseVersion("bin"));
        }

        [Fact]
        public void ServiceLauncherTakesTheNewestVersionFolder()
        {
            var packages = ServicePackage.GetNonDefaultPackages();
            Assert.Equal(new Version(1, 0, 0, 0), ServicePackage.Default.Version);
            Assert.Equal(3, packages.Length);
            var latest = ServicePackage.GetLatestPackage(packages);
            Assert.Equal(new Version(1, 2, 0, 0), latest.Version);
            Assert.Equal(Path.Combine(root, "1.2.0.0"), latest.Directory);
        }

        [Fact]
        public void DesktopLauncherNeverFallsBelowDefault()
        {
            var older = Array.FindAll(DesktopPackage.GetNonDefaultPackages(), p => p.Version.Major == 0);
            Assert.Single(older);
            Assert.Same(DesktopPackage.Default, DesktopPackage.GetLatestPackage(older));
            Assert.Same(DesktopPackage.Default, DesktopPackage.GetLatestPackage(new DesktopPackage[0]));
        }

        /// <summary>
        /// A thread that ends holding its manifest, as a crashed service or GUI does, leaves the mutex abandoned.
        /// </summary>
        static void abandon(ThreadStart takeManifest)
        {
            Thread holder = new Thread(takeManifest);
            holder.Start();
            holder.Join();
        }

        [Fact]
        public void LaunchersProbeAManifestLeftByAnEndedHolderAsFree()
        {
            Version serviceVersion = new Version(9, 0, 0, 1);
            abandon(() => new ServiceManifest(ServiceModule.ClientApplication, serviceVersion));
            Assert.False(ServiceManifest.IsExist(ServiceModule.ClientApplication, ServiceUtils.GetCurrentAssemblyDirectory(), serviceVersion));

            Version desktopVersion = new Version(9, 0, 0, 2);
            abandon(() => new DesktopManifest(DesktopModule.ClientService, desktopVersion));
            Assert.False(DesktopManifest.IsExist(DesktopModule.ClientService, DesktopUtils.GetCurrentAssemblyDirectory(), desktopVersion));
        }

        [Fact]
        public void ServiceStartTakesAManifestLeftByAnEndedHolder()
        {
            Version version = new Version(9, 0, 0, 3);
            abandon(() => new ClientManifest(ClientModule.ClientService, version));

            using (new ClientManifest(ClientModule.ClientService, version))
            {
                bool held = false;
                Thread probe = new Thread(() => held = ClientManifest.IsExist(ClientModule.ClientService, ClientUtils.GetCurrentAssemblyDirectory(), version));
                probe.Start();
                probe.Join();
                Assert.True(held);
            }
        }
    }
}
