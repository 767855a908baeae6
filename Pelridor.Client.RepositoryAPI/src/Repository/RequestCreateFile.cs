using System.IO;

namespace Pelridor.Client.RepositoryAPI.Repository {
    public class RequestCreateFile : UserRequest {
        private string path;
        private long size;
        private Stream stream;

        private RequestCreateFile() {
        }

        public RequestCreateFile(string userName, string path, long size, Stream stream) : base(userName) {
            this.path = path;
            this.size = size;
            this.stream = stream;
        }

        public string Path {
            get { return path; }
        }

        public long Size {
            get { return size; }
        }

        public Stream Stream {
            get { return stream; }
        }
    }
}
