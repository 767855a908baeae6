/*
 * Holds the single LocalEncryptionKeyEntity, built once in the static constructor. Callers use it
 * to set and read a user's local encryption key.
 */
using Pelridor.Client.RepositoryAPI.KeyStore;


namespace Pelridor.Client.RepositoryAPI.KeyStore
{
    public static class KeyStoreModule
    {
        private static LocalEncryptionKeyEntity localEncryptionKey;

        static KeyStoreModule()
        {
            localEncryptionKey = new LocalEncryptionKeyEntity();
        }

        public static LocalEncryptionKeyEntity LocalEncryptionKey
        {
            get { return localEncryptionKey; }
        }
    }
}
