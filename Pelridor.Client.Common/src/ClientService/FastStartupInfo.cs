using System;
using Microsoft.Win32;

namespace Pelridor.Client.ClientService
{
    /// <summary>
    /// Windows fast startup (hybrid shutdown) leaves volumes hibernated, which matters to raw disk
    /// images; it is on when the power settings' HiberbootEnabled value is 1.
    /// </summary>
    static class FastStartupInfo
    {
        private const string powerKey = @"HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Control\Session Manager\Power";

        public static bool IsFastStartupOn()
        {
            return Convert.ToInt32(Registry.GetValue(powerKey, "HiberbootEnabled", 0) ?? 0) == 1;
        }
    }
}
