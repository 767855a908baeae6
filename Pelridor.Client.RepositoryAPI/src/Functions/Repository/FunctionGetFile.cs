/*
 * Downloads the content of one repository file, chosen by path, into a temporary file and hands it
 * back as a readable stream. execute needs a successful repository preparation and a defined
 * encryption key. It then registers a temp file with the user processor, finds the file in the
 * latest-versions list, and downloads it with the user's encryption key through BackupHelper. The
 * task state is kept in a field so the download callback can stop the transfer. The returned
 * TempFileReader then owns the temp file and releases it when read to the end or disposed.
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
    internal class FunctionGetFile : UserFunction
    {
        // NLog logger for the current type.
        private static readonly Logger nlogger = LogManager.GetCurrentClassLogger();

        private RequestGetFile request;
        private ITaskState taskState;

        private FunctionGetFile() { }

        /// <summary>
        /// This is the progress callback for BackupHelper. Progress and speed are ignored, and the
        /// transfer continues only while the task is not aborted.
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
                    // The temp file is registered in AllocatedResources before the lookup, so it
                    // exists even when the file is then not found.
                    var tempFile = AllocatedResources.CreateTempFile(userProcessor);
                    try
                    {
                        // The loop does not stop at a match, so if two entries share the requested
                        // path the last one wins, and its first version is used.
                        var fileInfoArray = RemoteRepository.GetLatestVersionsList(briefcaseSettings.Host,
                            briefcaseSettings.ProjectName, VersionsRange.DefaultValue, null, userProcessor.Session);
                        IVersionInfo fileVersion = null;
                        foreach (var fileInfo in fileInfoArray)
                            if (fileInfo.Path.Equals(request.Path))
                                fileVersion = fileInfo.Versions[0];

                        if (fileVersion != null)
                        {
                            // This must be set before the download, because onDownload reads this
                            // field on every callback.
                            this.taskState = taskState;

                            // A zero-size version skips the download and yields an empty stream.
                            // Otherwise IsPartial chooses the partial or regular download. The
                            // using block closes the write stream before the file is reopened for
                            // reading.
                            using (var dest = File.OpenWrite(tempFile.Path))
                            {
                                /* Download content */
                                if (0 < fileVersion.Size)
                                    if (fileVersion.IsPartial)
                                        BackupHelper.DownloadPartial(dest, fileVersion, getEncryptionKey(request.UserName,
                                            userProcessor.Session), onDownload, userProcessor.Session);
                                    else
                                        BackupHelper.DownloadRegular(dest, fileVersion, getEncryptionKey(request.UserName,
                                            userProcessor.Session), onDownload, userProcessor.Session);
                            }

                            // An abort leaves an incomplete temp file, so it is reported as a
                            // cancellation instead of being returned.
                            if (!taskState.IsAborted)
                            {
                                var result = new TempFileReader(File.OpenRead(tempFile.Path), tempFile, taskState);

                                return new ResponseGetFile(result);
                            }
                            else
                                throw new PelridorClientRepositoryAPIException(GlobalResources.FunctionExecutionCanceledError);
                        }
                        else
                            throw new PelridorClientRepositoryAPIException(GlobalResources.FileNotFoundErrorFormat, request.Path);
                    }
                    catch (Exception ex)
                    {
                        string errorMessage = GlobalResources.ExceptionMessage;

                        // Every failure, including the not-found and cancellation exceptions
                        // thrown above, is logged and then rethrown.
                        nlogger.ErrorException(errorMessage, ex);

                        throw ex;
                    }
                }
                else
                    return new ResponseGetFile(ResultCode.EncryptionSettingsNotDefined);
            }
            else
                return new ResponseGetFile(prepareRepositoryResult);
        }

        #region Constructors

        public FunctionGetFile(UserRequest request)
            : base(request.UserName)
        {
            this.request = (RequestGetFile)request;
        }

        #endregion // Constructors
    }
}
