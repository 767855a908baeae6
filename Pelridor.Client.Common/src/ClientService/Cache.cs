using System.Runtime.Remoting.Lifetime;

using Pelridor.Client.Net.Repository.Cache;

namespace Pelridor.Client.ClientService
{
    /// <summary>
    /// Keep reference on Client Cache
    /// Made it internal because of possibility to collide with the same class or global variavle
    /// inside assemblies loaded in the service's domain
    /// </summary>
    internal static class Cache
    {
        /// <summary>
        /// Holds the repository cache for the whole service domain; it stays null until something
        /// assigns it, so readers must handle null.
        /// </summary>
        private static RepositoryCache cache = null;
        public static RepositoryCache Value
        {
            get
            {
                return cache;
            }
            set
            {
                cache = value;
            }
        }
    }
}
