/*
 * Reports whether a supplied encryption key password matches the encryption settings stored in the
 * user's remote repository. The UserFunction base hands execute the repository preparation result,
 * the task state and the user processor. A failed preparation is returned unchanged in a plain
 * ResponseBase.
 */
using Pelridor.Client.Net;
using Pelridor.Client.Net.Repository;
using Pelridor.Client.RepositoryAPI.Database;
using Pelridor.Client.RepositoryAPI.Processor;
using Pelridor.Client.RepositoryAPI.Repository;
using Pelridor.Common.Cryptography;
using Pelridor.Common.Threading;

namespace Pelridor.Client.RepositoryAPI.Functions.Repository
{
    internal class FunctionCompareEncryptionKey : UserFunction
    {
        private RequestCompareEncryptionKey request;

        private FunctionCompareEncryptionKey() { }

        protected override ResponseBase execute(ResultCode prepareRepositoryResult,
            ITaskState taskState, IUserProcessor userProcessor)
        {
            if (prepareRepositoryResult == ResultCode.Success)
            {
                var ekSettings = RemoteRepository.GetEncryptionSettings(userProcessor.Session);
                // Null settings give Undefined. Default settings with a null or empty password
                // give Equal. Custom settings with a password give Equal only when the stored
                // checksum equals the checksum of the key the session builds from that password.
                // Every other pairing gives Different, including Default with a password and
                // Custom without one.
                var result = ekSettings != null ?
                    ekSettings.SettingsType == CurrentEncryptionSettings.Type.Default &&
                    string.IsNullOrEmpty(request.EncryptionKeyPassword) ?
                        EKComparisonResult.Equal :
                    ekSettings.SettingsType == CurrentEncryptionSettings.Type.Custom &&
                    !string.IsNullOrEmpty(request.EncryptionKeyPassword) ?
                        ekSettings.EncryptionKeyChecksum.Equals(userProcessor.Session.GetCustomEncryptionKey(
                            request.EncryptionKeyPassword).Checksum) ?
                                EKComparisonResult.Equal :
                                EKComparisonResult.Different :
                            EKComparisonResult.Different :
                        EKComparisonResult.Undefined;
                return new ResponseCompareEncryptionKey(result);
            }
            else
                return new ResponseBase(prepareRepositoryResult);
        }

        #region Constructors

        /// <summary>
        /// The cast throws InvalidCastException if a request of another type is passed.
        /// </summary>
        public FunctionCompareEncryptionKey(UserRequest request)
            : base(request.UserName)
        {
            this.request = (RequestCompareEncryptionKey)request;
        }

        #endregion // Constructors
    }
}
