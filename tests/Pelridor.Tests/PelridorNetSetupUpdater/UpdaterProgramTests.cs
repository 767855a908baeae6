using System;
using System.Diagnostics;
using System.IO;
using Pelridor.Client.Setup.Updater;
using Xunit;

namespace Pelridor.Tests.SetupUpdater
{
    public class UpdaterProgramTests : IDisposable
    {
        private readonly string directory = Path.Combine(Path.GetTempPath(), "updater-" + Guid.NewGuid().ToString("N"));

        public UpdaterProgramTests()
        {
            Directory.CreateDirectory(directory);
        }

        public void Dispose()
        {
            Environment.ExitCode = 0;
            Directory.Delete(directory, true);
        }

        [Fact]
        public void RunsSetupGivenManifestWithVersion()
        {
            string manifest = Path.Combine(directory, "manifest.xml");
            File.WriteAllText(manifest, "<Manifest><UpdaterVersionString>2.1.0.5</UpdaterVersionString></Manifest>");
            string setup = Path.Combine(directory, "setup.sh");
            string marker = Path.Combine(directory, "installed");
            File.WriteAllText(setup, "#!/bin/sh\ntouch '" + marker + "'\nexit 3\n");
            Process.Start("chmod", "+x " + setup).WaitForExit();

            Assert.Equal(3, UpdaterProgram.Run(new[] { manifest, setup }));
            Assert.True(File.Exists(marker));
        }

        [Fact]
        public void FailsGivenMissingManifest()
        {
            string setup = Path.Combine(directory, "setup.sh");
            File.WriteAllText(setup, "#!/bin/sh\n");

            Assert.Equal(1, UpdaterProgram.Run(new[] { Path.Combine(directory, "manifest.xml"), setup }));
        }

        [Fact]
        public void FailsGivenManifestWithoutVersion()
        {
            string manifest = Path.Combine(directory, "manifest.xml");
            File.WriteAllText(manifest, "<Manifest><Version>2.1.0.5</Version></Manifest>");
            string setup = Path.Combine(directory, "setup.sh");
            string marker = Path.Combine(directory, "installed");
            File.WriteAllText(setup, "#!/bin/sh\ntouch '" + marker + "'\n");
            Process.Start("chmod", "+x " + setup).WaitForExit();

            Assert.Equal(1, UpdaterProgram.Run(new[] { manifest, setup }));
            Assert.False(File.Exists(marker));
        }
    }
}
