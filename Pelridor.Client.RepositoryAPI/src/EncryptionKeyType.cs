/*
 * Classifies an encryption key as default or custom, with negative values for the unknown or
 * undefined states.
 */
namespace Pelridor.Client.RepositoryAPI {
    public enum EncryptionKeyType {
        Unknown = -2,
        Undefined = -1,
        Default = 0,
        Custom = 1
    }
}
