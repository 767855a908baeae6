/*
 * Holds one network session in a static field that every caller in this service reads and
 * replaces.
 */
namespace Pelridor.Client.ClientService
{
    internal static class CurrentSession
    {
        private static Net.Session session = null;
        public static Net.Session Value
        {
            get
            {
                return session;
            }
            set
            {
                session = value;
            }
        }
    }
}
