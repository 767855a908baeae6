namespace Pelridor.Client.RepositoryAPI.Service
{
    public class ResponseGetServiceInfo : ResponseBase
    {
        private ResultsDescription resultsDescription;
        private EncryptionKeyTypesDescription encryptionKeyTypesDescription;
        private EKComparisonResultsDescription ekComparisonResultsDescription;

        #region Constructors

        public ResponseGetServiceInfo() { }

        internal ResponseGetServiceInfo(ResultCode result)
            : base(result) { }

        internal ResponseGetServiceInfo(ResultsDescription resultsDescription,
            EncryptionKeyTypesDescription encryptionKeyTypesDescription,
            EKComparisonResultsDescription ekComparisonResultsDescription)
            : base(ResultCode.Success)
        {
            this.resultsDescription = resultsDescription;
            this.encryptionKeyTypesDescription = encryptionKeyTypesDescription;
            this.ekComparisonResultsDescription = ekComparisonResultsDescription;
        }

        #endregion // Constructors

        public ResultsDescription ResultsDescription { get { return resultsDescription; } }

        public EncryptionKeyTypesDescription EncryptionKeyTypesDescription { get { return encryptionKeyTypesDescription; } }

        public EKComparisonResultsDescription EKComparisonResultsDescription { get { return ekComparisonResultsDescription; } }

        public override object GetSampleResponse()
        {
            return new ResponseGetServiceInfo(new ResultsDescription(), new EncryptionKeyTypesDescription(),
                new EKComparisonResultsDescription());
        }
    }
}
