using System;
using Pelridor.Client.GlobalSettings;
using Xunit;

namespace Pelridor.Tests.ClientGlobalSettings
{
    public class RepositoryHostsTests
    {
        [Fact]
        public void GetNextCyclesThroughEveryHostInOrder()
        {
            Uri[] hosts = RepositoryHosts.GetList();
            Uri first = RepositoryHosts.GetNext();
            int start = Array.IndexOf(hosts, first);

            Assert.True(start >= 0);
            for (int i = 1; i <= hosts.Length; i++)
            {
                Assert.Equal(hosts[(start + i) % hosts.Length], RepositoryHosts.GetNext());
            }
        }
    }
}
