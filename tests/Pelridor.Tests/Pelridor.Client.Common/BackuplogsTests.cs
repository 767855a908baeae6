using System;
using System.IO;
using System.Linq;
using Ionic.Zip;
using NLog;
using NLog.Config;
using NLog.Targets;
using Pelridor.Client.Common;
using Xunit;

namespace Pelridor.Tests.ClientService
{
    public class BackuplogsTests
    {
        [Fact]
        public void ReportPackageHoldsTheLogFiles()
        {
            string folder = Path.Combine(Path.GetTempPath(), "logs-" + Guid.NewGuid().ToString("N"));
            LoggingConfiguration previous = LogManager.Configuration;
            try
            {
                FileTarget target = new FileTarget { Name = "file", FileName = folder + "/PelridorDesktop.log" };
                LoggingConfiguration config = new LoggingConfiguration();
                config.AddTarget(target);
                config.LoggingRules.Add(new LoggingRule("*", LogLevel.Info, target));
                LogManager.Configuration = config;
                LogManager.GetLogger("report").Info("entry");
                LogManager.Flush();

                using (MemoryStream stream = new MemoryStream())
                {
                    Assert.True(Backuplogs.CreatePackage(stream));
                    stream.Position = 0;
                    using (ZipFile zip = ZipFile.Read(stream))
                    {
                        Assert.Contains(zip.Entries, e => e.FileName.EndsWith("PelridorDesktop.log"));
                    }
                }
            }
            finally
            {
                LogManager.Configuration = previous;
                Directory.Delete(folder, true);
            }
        }
    }
}
