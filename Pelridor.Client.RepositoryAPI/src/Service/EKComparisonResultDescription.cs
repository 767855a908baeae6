namespace Pelridor.Client.RepositoryAPI.Service
{
    public sealed class EKComparisonResultDescription
    {
        private EKComparisonResult ekComparisonResult;
        private string description;

        #region Constructors

        internal EKComparisonResultDescription(EKComparisonResult ekComparisonResult, string description)
        {
            this.ekComparisonResult = ekComparisonResult;
            this.description = description;
        }

        #endregion // Constructors

        public EKComparisonResult EKComparisonResult { get { return ekComparisonResult; } }

        public string Description { get { return description; } }
    }
}
