using System.Collections.Generic;

namespace Pelridor.Client.RepositoryAPI.Service
{
    public class EKComparisonResultsDescription : List<EKComparisonResultDescription>
    {
        #region Constructors

        public EKComparisonResultsDescription()
        {
            Add(new EKComparisonResultDescription(EKComparisonResult.Equal, "Klucz szyfrowania jest zgodny z kluczem repozytorium."));
            Add(new EKComparisonResultDescription(EKComparisonResult.Different, "Klucz szyfrowania różni się od klucza repozytorium."));
            Add(new EKComparisonResultDescription(EKComparisonResult.Undefined, "Klucz szyfrowania repozytorium nie jest ustawiony."));
            Add(new EKComparisonResultDescription(EKComparisonResult.Unknown, "Nieznany wynik porównania."));
        }

        #endregion // Constructors
    }
}
