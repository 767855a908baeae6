using System;

namespace Pelridor.Client.ClientService.Managers
{
    /// <summary>
    /// Carries no message or inner exception; the type alone signals the condition.
    /// </summary>
    class DataStoreChangedException : Exception
    {
        public DataStoreChangedException()
        {
        }
    }
}
