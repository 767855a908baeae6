/*
 * Stores new encryption settings in the user's remote repository. execute builds the settings from
 * the checksums of the session's default and shared keys, plus its custom key when a password is
 * given, and sends them through RemoteRepository. It checks only the preparation result, not
 * whether a key was defined before.
 */
using Pelridor.Client.Net;
using Pelridor.Client.Net.Repository;
using Pelridor.Client.RepositoryAPI.Processor;
using Pelridor.Client.RepositoryAPI.Repository;
using Pelridor.Common.Cryptography;
using Pelridor.Common.Threading;

namespace Pelridor.Client.RepositoryAPI.Functions.Repository
{
    internal class FunctionSetEncryptionKey : UserFunction
    {
        private RequestSetEncryptionKey request;

        private FunctionSetEncryptionKey() { }

        private NewEncryptionSettings getNewEncryptionSettings(Session session)
        {
            var defaultEK = session.GetDefaultEncryptionKey().Checksum;
            // A null or empty password gives a null custom checksum, so the stored settings then
            // carry no custom key.
            var customEK =
                !string.IsNullOrEmpty(request.EncryptionKeyPassword) ?
                    session.GetCustomEncryptionKey(request.EncryptionKeyPassword).Checksum :
                    null;
            var sharedEK = session.GetSharedEncryptionKey().Checksum;
            return new NewEncryptionSettings(defaultEK, customEK, sharedEK);
        }

        protected override ResponseBase execute(ResultCode prepareRepositoryResult,
            ITaskState taskState, IUserProcessor userProcessor)
        {
            if (prepareRepositoryResult == ResultCode.Success)
            {
                RemoteRepository.SetEncryptionSettings(getNewEncryptionSettings(userProcessor.Session),
                    userProcessor.Session);

                // Success is reported once SetEncryptionSettings returns. Any exception it throws
                // passes straight to the caller.
                return new ResponseBase(ResultCode.Success);
            }
            else
                return new ResponseBase(prepareRepositoryResult);
        }

        #region Constructors

        public FunctionSetEncryptionKey(UserRequest request)
            : base(request.UserName)
        {
            this.request = (RequestSetEncryptionKey)request;
        }

        #endregion // Constructors
    }
}
