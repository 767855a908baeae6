/*
 * Lists every stored version of one file, given by path within the briefcase's host and project,
 * as entries of UID, creation date and size. It runs only after a successful repository
 * preparation and with a defined encryption key. Otherwise it returns the corresponding result
 * code in an empty response.
 */
using Pelridor.Client.Net;
using Pelridor.Client.Net.Repository;
using Pelridor.Client.RepositoryAPI.Processor;
using Pelridor.Client.RepositoryAPI.Repository;
using Pelridor.Common.Threading;

using System.Collections.Generic;

namespace Pelridor.Client.RepositoryAPI.Functions.Repository
{
    internal class FunctionGetVersionsList : UserFunction
    {
        private RequestGetVersionsList request;

        private FunctionGetVersionsList() { }

        protected override ResponseBase execute(ResultCode prepareRepositoryResult,
            ITaskState taskState, IUserProcessor userProcessor)
        {
            if (prepareRepositoryResult == ResultCode.Success)
            {
                if (isEncryptionKeyDefined)
                {
                    var versionInfoArray = RemoteRepository.GetVersionsList(request.Path, briefcaseSettings.Host,
                        briefcaseSettings.ProjectName, userProcessor.Session);
                    var result = new List<VersionInfoEntry>();
                    // Each remote version record is copied into a VersionInfoEntry in the order
                    // returned. An empty list yields an empty array.
                    foreach (var versionInfo in versionInfoArray)
                        result.Add(new VersionInfoEntry(versionInfo.VersionUID, versionInfo.VersionCreationDate,
                            versionInfo.Size));
                    return new ResponseGetVersionsList(result.ToArray());
                }
                else
                    return new ResponseGetVersionsList(ResultCode.EncryptionSettingsNotDefined);
            }
            else
                return new ResponseGetVersionsList(prepareRepositoryResult);
        }

        #region Constructors

        public FunctionGetVersionsList(UserRequest request)
            : base(request.UserName)
        {
            this.request = (RequestGetVersionsList)request;
        }

        #endregion // Constructors
    }
}
