using System.Collections.Generic;

namespace Pelridor.Client.RepositoryAPI.Service
{
    public class EncryptionKeyTypesDescription : List<EncryptionKeyTypeDescription>
    {
        #region Constructors

        public EncryptionKeyTypesDescription()
        {
            Add(new EncryptionKeyTypeDescription(EncryptionKeyType.Default, "Domyślny klucz szyfrowania (puste hasło)."));
            Add(new EncryptionKeyTypeDescription(EncryptionKeyType.Custom, "Własny klucz szyfrowania (hasło użytkownika)."));
            Add(new EncryptionKeyTypeDescription(EncryptionKeyType.Undefined, "Klucz szyfrowania nie jest ustawiony."));
            Add(new EncryptionKeyTypeDescription(EncryptionKeyType.Unknown, "Nieznany typ klucza szyfrowania."));
        }

        #endregion // Constructors
    }
}
