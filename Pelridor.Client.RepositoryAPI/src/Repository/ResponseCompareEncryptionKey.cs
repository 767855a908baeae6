namespace Pelridor.Client.RepositoryAPI.Repository {
    public class ResponseCompareEncryptionKey : ResponseBase {
        private EKComparisonResult ekComparisonResult;

        public ResponseCompareEncryptionKey() {
        }

        internal ResponseCompareEncryptionKey(ResultCode result) : base(result) {
            ekComparisonResult = EKComparisonResult.Unknown;
        }

        internal ResponseCompareEncryptionKey(EKComparisonResult ekComparisonResult) : base(ResultCode.Success) {
            this.ekComparisonResult = ekComparisonResult;
        }

        public EKComparisonResult EKComparisonResult {
            get { return ekComparisonResult; }
        }

        public override object GetSampleResponse() {
            return new ResponseCompareEncryptionKey(EKComparisonResult.Equal);
        }
    }
}
