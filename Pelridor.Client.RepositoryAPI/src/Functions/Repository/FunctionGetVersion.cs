/*
 * Downloads one specific version, identified by its version UID, into a temporary file and returns
 * it as a readable stream. It first checks the preparation result and the encryption key
 * definition. It then registers a temp file with the user processor and downloads through
 * BackupHelper, with a callback that stops once the task is aborted. Finally it hands the temp
 * file to a TempFileReader, which releases it after reading. The task state is held in a field so
 * onDownload can see it during the transfer.
 */
using NLog;

using Pelridor.Client.Net;
using Pelridor.Client.Net.Repository;
using Pelridor.Client.Net.Storage;
using Pelridor.Client.RepositoryAPI.Processor;
using Pelridor.Client.RepositoryAPI.Repository;
using Pelridor.Common.Threading;
using Pelridor.Common.Utils;
using Pelridor.Properties;

using System;
using System.IO;

namespace Pelridor.Client.RepositoryAPI.Functions.Repository
{
    internal class FunctionGetVersion : UserFunction
    {
        // NLog logger for the current type.
        private static readonly Logger nlogger = LogManager.GetCurrentClassLogger();

        private RequestGetVersion request;
        private ITaskState taskState;

        private FunctionGetVersion() { }

        /// <summary>
        /// Ignores progress and speed, and returns Abort once the task is aborted, so a cancelled
        /// request stops a transfer in progress.
        /// </summary>
        private DownloadCallbackResult onDownload(bool isRunning, int progress, int bytesPerSecond)
        {
            return !taskState.IsAborted ? DownloadCallbackResult.Continue : DownloadCallbackResult.Abort;
        }

        protected override ResponseBase execute(ResultCode prepareRepositoryResult,
            ITaskState taskState, IUserProcessor userProcessor)
        {
            if (prepareRepositoryResult == ResultCode.Success)
            {
                if (isEncryptionKeyDefined)
                {
                    var tempFile = AllocatedResources.CreateTempFile(userProcessor);
                    try
                    {
                        // The version is looked up directly by UID. Unlike the path search in the
                        // file download, there is no not-found branch here.
                        var versionInfo = RemoteRepository.GetVersionInfo(request.VersionUID, userProcessor.Session);
                        // This is assigned before the download because onDownload reads it.
                        this.taskState = taskState;

                        // There is no size check here, so even a zero-size version goes through
                        // DownloadPartial or DownloadRegular, chosen by IsPartial. The using block
                        // closes the write stream before the file is reopened for reading.
                        using (var dest = File.OpenWrite(tempFile.Path))
                        {
                            /* Download content */
                            if (versionInfo.IsPartial)
                                BackupHelper.DownloadPartial(dest, versionInfo, getEncryptionKey(request.UserName,
                                    userProcessor.Session), onDownload, userProcessor.Session);
                            else
                                BackupHelper.DownloadRegular(dest, versionInfo, getEncryptionKey(request.UserName,
                                    userProcessor.Session), onDownload, userProcessor.Session);
                        }

                        // An aborted download becomes a cancellation exception instead of a
                        // response.
                        if (!taskState.IsAborted)
                        {
                            var result = new TempFileReader(File.OpenRead(tempFile.Path), tempFile, taskState);

                            return new ResponseGetVersion(result);
                        }
                        else
                            throw new PelridorClientRepositoryAPIException(GlobalResources.FunctionExecutionCanceledError);
                    }
                    catch (Exception ex)
                    {
                        string errorMessage = GlobalResources.ExceptionMessage;

                        // The exception is logged and then rethrown to the caller.
                        nlogger.ErrorException(errorMessage, ex);

                        throw ex;
                    }
                }
                else
                    return new ResponseGetVersion(ResultCode.EncryptionSettingsNotDefined);
            }
            else
                return new ResponseGetVersion(prepareRepositoryResult);
        }

        #region Constructors

        public FunctionGetVersion(UserRequest request)
            : base(request.UserName)
        {
            this.request = (RequestGetVersion)request;
        }

        #endregion // Constructors
    }
}
