using System;

namespace Pelridor.Client.RepositoryAPI.Repository {
    public class ResponseGetCurrentTime : ResponseBase {
        private DateTime currentTime;

        public ResponseGetCurrentTime() {
        }

        internal ResponseGetCurrentTime(ResultCode result) : base(result) {
            currentTime = DateTime.MinValue;
        }

        internal ResponseGetCurrentTime(DateTime currentTime) : base(ResultCode.Success) {
            this.currentTime = currentTime;
        }

        public DateTime CurrentTime {
            get { return currentTime; }
        }

        public override object GetSampleResponse() {
            return new ResponseGetCurrentTime(DateTime.UtcNow);
        }
    }
}
