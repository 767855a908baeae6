using System;
using System.IO;
using Pelridor.Client;
using Pelridor.Client.ClientService.Managers;
using Pelridor.Client.Net.Repository;
using Xunit;

namespace Pelridor.Tests.ClientService
{
    public class SettingsManagerTests
    {
        [Fact]
        public void ProxyAndUpdateDateSurviveSavingAndLoading()
        {
            string path = Path.Combine(Path.GetTempPath(), "settings-" + Guid.NewGuid().ToString("N") + ".xml");
            try
            {
                SettingsManager.Instance.FilePath = path;
                SettingsManager.Instance.SetProxySettings(new ProxySettings("proxy.example", 3128, "user", "secret", ProxyType.HTTP));
                SettingsManager.Instance.SetNextUpdateDate(new DateTime(2027, 1, 2));

                // Setting the path loads the file again.
                SettingsManager.Instance.FilePath = path;
                ProxySettings proxy = SettingsManager.Instance.GetProxySettings();

                Assert.Equal("proxy.example", proxy.Server);
                Assert.Equal(3128, proxy.Port);
                Assert.Equal("user", proxy.UserName);
                Assert.Equal("secret", proxy.Password);
                Assert.Equal(ProxyType.HTTP, proxy.Type);
                Assert.Equal(new DateTime(2027, 1, 2), SettingsManager.Instance.GetNextUpdateDate());
                // The file is protected, not plain XML.
                Assert.NotEqual((byte)'<', File.ReadAllBytes(path)[0]);
            }
            finally
            {
                File.Delete(path);
                File.Delete(path + "bak");
            }
        }
    }
}
