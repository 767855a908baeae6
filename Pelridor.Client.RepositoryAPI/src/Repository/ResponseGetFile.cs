/*
 * Wraps a stream as the response. The stream constructor marks success, while the result-code
 * constructor leaves Stream null.
 */
using System.IO;

namespace Pelridor.Client.RepositoryAPI.Repository
{
    public class ResponseGetFile : ResponseBase
    {
        private Stream stream;

        public ResponseGetFile()
        {
        }

        internal ResponseGetFile(ResultCode result) : base(result)
        {
            stream = null;
        }

        internal ResponseGetFile(Stream responseStream) : base(ResultCode.Success)
        {
            stream = responseStream;
        }

        public Stream Stream
        {
            get { return stream; }
        }
    }
}
