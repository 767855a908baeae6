using Microsoft.Win32;

namespace Pelridor.Client.ClientService
{
    /// <summary>
    /// The edition of the running Windows (for example Professional or ServerStandard); empty
    /// where the system does not record one.
    /// </summary>
    static class OSVersionInfo
    {
        private const string currentVersionKey = @"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion";

        public static string Edition
        {
            get { return (Registry.GetValue(currentVersionKey, "EditionID", null) as string) ?? string.Empty; }
        }
    }
}
