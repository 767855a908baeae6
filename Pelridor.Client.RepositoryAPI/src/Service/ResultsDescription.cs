using System.Collections.Generic;

namespace Pelridor.Client.RepositoryAPI.Service
{
    public class ResultsDescription : List<ResultDescription>
    {
        #region Constructors

        public ResultsDescription()
        {
            Add(new ResultDescription(ResultCode.Success, "Operacja zakończona powodzeniem."));
            Add(new ResultDescription(ResultCode.InvalidUserNameOrPassword, "Nieprawidłowa nazwa użytkownika lub hasło."));
            Add(new ResultDescription(ResultCode.ProductKeyNotActive, "Klucz produktu nie jest aktywny."));
            Add(new ResultDescription(ResultCode.AccountNotActive, "Konto nie jest aktywne."));
            Add(new ResultDescription(ResultCode.AccountDisabledOrDeleted, "Konto jest zablokowane lub skasowane."));
            Add(new ResultDescription(ResultCode.NetworkError, "Błąd połączenia z serwerem."));
            Add(new ResultDescription(ResultCode.EncryptionSettingsNotDefined, "Klucz szyfrowania danych nie jest ustawiony."));
            Add(new ResultDescription(ResultCode.Error, "Błąd wykonania operacji (szczegóły w parametrze Message)."));
            Add(new ResultDescription(ResultCode.Unknown, "Nieznany wynik operacji."));
        }

        #endregion // Constructors
    }
}
