using System;
using System.Diagnostics;
using System.IO;
using Pelridor.Client.Common;
using Xunit;

namespace Pelridor.Tests.SetupCustomActions
{
    public class CustomActionsProgramTests : IDisposable
    {
        private readonly string directory = Path.Combine(Path.GetTempPath(), "customactions-" + Guid.NewGuid().ToString("N"));

        public CustomActionsProgramTests()
        {
            Directory.CreateDirectory(directory);
        }

        public void Dispose()
        {
            Environment.ExitCode = 0;
            Directory.Delete(directory, true);
        }

        [Fact]
        public void StopAppEndsRunningProgram()
        {
            // A running program: the updater waiting for a setup that sleeps.
            string manifest = Path.Combine(directory, "manifest.xml");
            File.WriteAllText(manifest, "<Manifest><UpdaterVersionString>2.1.0.5</UpdaterVersionString></Manifest>");
            string setup = Path.Combine(directory, "setup.sh");
            File.WriteAllText(setup, "#!/bin/sh\nsleep 20\n");
            Process.Start("chmod", "+x " + setup).WaitForExit();
            string updater = typeof(Pelridor.Client.Setup.Updater.UpdaterProgram).Assembly.Location;
            Process process = Process.Start(new ProcessStartInfo(updater, "\"" + manifest + "\" \"" + setup + "\"") { UseShellExecute = false });
            // A wrapper (as xvfb-run is) with the program among its arguments is no mono process: it stays.
            Process wrapper = Process.Start(new ProcessStartInfo("/bin/sh", "-c \"sleep 20\" sh \"" + updater + "\"") { UseShellExecute = false });
            System.Threading.Thread.Sleep(2000);

            Assert.Equal(0, CustomActionsProgram.Run(new[] { "stopApp", "PelridorNetSetupUpdater" }));
            Assert.True(process.WaitForExit(5000));
            Assert.False(wrapper.HasExited);
            wrapper.Kill();
        }

        [Fact]
        public void FailsGivenUnknownAction()
        {
            Assert.Equal(1, CustomActionsProgram.Run(new[] { "restartService", "PelridorService" }));
        }
    }
}
