/*
 * Lists the files in the briefcase's remote project, giving each one's path plus the creation date
 * and size of its first listed version. Like the other repository functions, it needs a successful
 * repository preparation and a defined encryption key. Either failure is reported as a result code
 * in an empty response.
 */
using Pelridor.Client.Net.Repository;
using Pelridor.Client.RepositoryAPI.Processor;
using Pelridor.Client.RepositoryAPI.Repository;
using Pelridor.Common.Threading;

using System.Collections.Generic;

namespace Pelridor.Client.RepositoryAPI.Functions.Repository
{
    internal class FunctionGetFilesList : UserFunction
    {
        private RequestGetFilesList request;

        private FunctionGetFilesList() { }

        protected override ResponseBase execute(ResultCode prepareRepositoryResult,
            ITaskState taskState, IUserProcessor userProcessor)
        {
            if (prepareRepositoryResult == ResultCode.Success)
            {
                if (isEncryptionKeyDefined)
                {
                    var fileInfoArray = RemoteRepository.GetLatestVersionsList(briefcaseSettings.Host,
                        briefcaseSettings.ProjectName, VersionsRange.DefaultValue, null, userProcessor.Session);
                    var result = new List<FileInfoEntry>();
                    // Versions[0] is read for both date and size, so each listed file must carry
                    // at least one version. An empty remote list yields an empty array.
                    foreach (var fileInfo in fileInfoArray)
                        result.Add(new FileInfoEntry(fileInfo.Path, fileInfo.Versions[0].VersionCreationDate,
                            fileInfo.Versions[0].Size));
                    return new ResponseGetFilesList(result.ToArray());
                }
                else
                    return new ResponseGetFilesList(ResultCode.EncryptionSettingsNotDefined);
            }
            else
                return new ResponseGetFilesList(prepareRepositoryResult);
        }

        #region Constructors

        public FunctionGetFilesList(UserRequest request)
            : base(request.UserName)
        {
            this.request = (RequestGetFilesList)request;
        }

        #endregion // Constructors
    }
}
