/*
 * Exposes ExchangeManager's Exchange operations through the ExchangeBase contract, forwarding
 * every call unchanged to the manager singleton. Unlike the matching CMRemote methods, it adds no
 * logging or exception handling, so manager exceptions reach the caller as they are. It also
 * offers WriteConfiguration, which returns the manager's result flag.
 */
using Pelridor.Client.ClientService.Managers;
using Pelridor.Client.Common.Entities;
using Pelridor.Client.Common.Remote;

namespace Pelridor.Client.ClientService.Remote
{
    internal class Exchange : ExchangeBase
    {
        public override ExchangeStatus GetStatus()
        {
            return ExchangeManager.Instance.GetStatus();
        }

        public override string GetVersion()
        {
            return ExchangeManager.Instance.GetVersion();
        }

        public override ExchangeConfig GetServerConfiguration(string user, string pass)
        {
            return ExchangeManager.Instance.GetServerConfiguration(user, pass);
        }

        public override void Restore(string user, string pass, string path, ExchangeConfig config)
        {
            ExchangeManager.Instance.RestoreServer(user, pass, path, config);
        }

        public override ExchangeConfig ReadConfiguration(string path)
        {
            return ExchangeManager.Instance.ReadConfigFromXML(path);
        }

        public override bool WriteConfiguration(string path, ExchangeConfig config)
        {
            return ExchangeManager.Instance.WriteConfigToXML(path, config);
        }

        public override ExchangeConfig SynchronizeConfiguration(ExchangeConfig old, ExchangeConfig active)
        {
            return ExchangeManager.Instance.SynchronizeConfiguration(old, active);
        }
    }
}
