using Microsoft.Win32;

namespace Pelridor.Client.ClientService.Managers
{
    /// <summary>
    /// Kind of Windows installation, as Windows records it.
    /// </summary>
    enum OSProductType
    {
        Workstation = 1,
        DomainController = 2,
        Server = 3
    }

    /// <summary>
    /// The running system's product type, read once from ProductOptions (WinNT, LanmanNT or
    /// ServerNT); a system that records none counts as a workstation.
    /// </summary>
    class OperatingSystemVersion
    {
        private const string productOptionsKey = @"HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Control\ProductOptions";

        private static readonly OperatingSystemVersion current = new OperatingSystemVersion();

        public static OperatingSystemVersion Current { get { return current; } }

        public OSProductType OSProductType { get; private set; }

        private OperatingSystemVersion()
        {
            string productType = Registry.GetValue(productOptionsKey, "ProductType", null) as string;
            if (productType == "LanmanNT")
                OSProductType = OSProductType.DomainController;
            else if (productType == "ServerNT")
                OSProductType = OSProductType.Server;
            else
                OSProductType = OSProductType.Workstation;
        }
    }
}
