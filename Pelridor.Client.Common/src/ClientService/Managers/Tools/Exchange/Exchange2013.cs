namespace Pelridor.Client.ClientService.Managers.Tools.Exchange
{
    /// <summary>
    /// Exchange 2013 is driven through the same remote PowerShell session as 2010; only its setup
    /// information sits under the v15 registry keys.
    /// </summary>
    public class Exchange2013 : Exchange2010
    {
        protected override ExchangeInstallInfo GetExchangeInstallPath()
        {
            return GetExchangeInstallPath("2013", new string[]{ "HKLM:\\Software\\Microsoft\\ExchangeServer\\v15",
                                                                "HKLM:\\Software\\Microsoft\\ExchangeServer\\v15\\Setup"});
        }
    }
}
