/*
 * Reports which kind of encryption key the user's remote repository is set up with. After a
 * successful repository preparation, it reads the repository's encryption settings through the
 * user's session and maps them to an EncryptionKeyType. A failed preparation returns its result
 * code instead.
 */
using NLog;

using Pelridor.Client.Net;
using Pelridor.Client.Net.Repository;
using Pelridor.Client.RepositoryAPI.Processor;
using Pelridor.Client.RepositoryAPI.Repository;
using Pelridor.Common.Cryptography;
using Pelridor.Common.Threading;
using Pelridor.Common.Utils;
using Pelridor.Properties;

using System;

namespace Pelridor.Client.RepositoryAPI.Functions.Repository
{
    internal class FunctionGetEncryptionKey : UserFunction
    {
        private RequestGetEncryptionKey request;

        private FunctionGetEncryptionKey() { }

        protected override ResponseBase execute(ResultCode prepareRepositoryResult,
            ITaskState taskState, IUserProcessor userProcessor)
        {
            if (prepareRepositoryResult == ResultCode.Success)
            {
                var ekSettings = RemoteRepository.GetEncryptionSettings(userProcessor.Session);
                // Null settings give Undefined, and a Default or Custom settings type gives the
                // matching key type. Any other settings type gives Unknown.
                var result =
                    ekSettings != null ?
                        ekSettings.SettingsType == CurrentEncryptionSettings.Type.Default ?
                            EncryptionKeyType.Default :
                            ekSettings.SettingsType == CurrentEncryptionSettings.Type.Custom ?
                                EncryptionKeyType.Custom :
                                EncryptionKeyType.Unknown :
                        EncryptionKeyType.Undefined;
                return new ResponseGetEncryptionKey(result);
            }
            else
                return new ResponseBase(prepareRepositoryResult);
        }

        #region Constructors

        public FunctionGetEncryptionKey(UserRequest request)
            : base(request.UserName)
        {
            this.request = (RequestGetEncryptionKey)request;
        }

        #endregion // Constructors
    }
}
