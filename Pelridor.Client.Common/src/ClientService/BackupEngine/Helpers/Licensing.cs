using System;
using Pelridor.Client.Common;
using Pelridor.Client.Common.LogDB;
using Pelridor.Client.Common.Entities;

namespace Pelridor.Client.ClientService.BackupEngine.Helpers
{
    static class Licensing
    {
        /// <summary>
        /// Throws exception if localAccount.ReadDataOnly == true.
        /// </summary>
        /// <param name="localAccount">account will be checked</param>
        public static void CheckCanWrite(LocalAccount localAccount)
        {
            if (localAccount.ReadDataOnly)
            {
                // error messages
                try
                {
                    MiniLogger.Instance.UserLog(LogEntryType.Warning, Pelridor.Properties.GlobalErrors.E1005, string.Empty, "E1005");
                }
                catch (Exception ex)
                {
                    Diagnostics.AddError(ex);
                }
                // exception
                Diagnostics.AddErrorAndThrow(Pelridor.Properties.GlobalResources.DataReadOnlyError);
            }
        }
    }
}
