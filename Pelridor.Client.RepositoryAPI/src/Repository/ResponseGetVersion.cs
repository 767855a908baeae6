/*
 * Wraps a stream as a version response. Built from a stream, the result is Success; built from a
 * result code, Stream stays null.
 */
using System.IO;

namespace Pelridor.Client.RepositoryAPI.Repository {
    public class ResponseGetVersion : ResponseBase {
        private Stream stream;

        public ResponseGetVersion() {
        }

        internal ResponseGetVersion(ResultCode result) : base(result) {
            stream = null;
        }

        internal ResponseGetVersion(Stream stream) : base(ResultCode.Success) {
            this.stream = stream;
        }

        public Stream Stream {
            get { return stream; }
        }
    }
}
