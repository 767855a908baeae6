/*
 * Carries only a result code, set through the base constructor, and holds no data of its own.
 */
namespace Pelridor.Client.RepositoryAPI.Repository {
    public class ResponseCreateFile : ResponseBase {
        public ResponseCreateFile() {
        }

        internal ResponseCreateFile(ResultCode result) : base(result) {
        }
    }
}
