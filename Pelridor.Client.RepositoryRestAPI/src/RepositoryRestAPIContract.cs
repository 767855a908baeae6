/*
 * Serves the REST service contract by turning each HTTP call into a call on one of the back-end
 * modules (ManagerModule, KeyStoreModule, RepositoryModule, ServiceModule) and wrapping the
 * module's answer in an Http response type. Most endpoints take the same steps in order: log the
 * request, build or convert the API request, call the module, wrap the result, log the response
 * and return it. Any exception is logged through logError and thrown again to the WCF dispatcher.
 * CreateFile, GetFile and GetVersion read their parameters from incoming HTTP headers and report
 * their outcome in outgoing headers, which leaves the body free for file content. The host makes a
 * new instance for each call, and the only field is a static logger, so requests share no instance
 * state.
 */
using System;
using System.ServiceModel;
using System.IO;
using System.ServiceModel.Web;
using NLog;

using Pelridor.Client.RepositoryRestAPI.Manager;
using Pelridor.Client.RepositoryRestAPI.KeyStore;
using Pelridor.Client.RepositoryRestAPI.Repository;
using Pelridor.Client.RepositoryRestAPI.Service;
using Pelridor.Client.RepositoryAPI;
using Pelridor.Client.RepositoryAPI.Manager;
using Pelridor.Client.RepositoryAPI.KeyStore;
using Pelridor.Client.RepositoryAPI.Repository;
using Pelridor.Client.RepositoryAPI.Service;
using Pelridor.Client.GlobalSettings;

namespace Pelridor.Client.RepositoryRestAPI
{
    /// <summary>
    /// The internal RepositoryRestAPIContract, that implements the logic.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall)]
    internal class RepositoryRestAPIContract : IRepositoryRestAPIContract
    {
        #region attributes

        /// <summary>
        /// The logger instance.
        /// </summary>
        private static readonly NLog.Logger nlogger = NLog.LogManager.GetCurrentClassLogger();

        #endregion

        #region local methods

        /// <summary>
        /// Logs the request.
        /// </summary>
        /// <param name="requestName">Name of the request.</param>
        /// <param name="request">The request.</param>
        private static void logRequest(string requestName, HttpRequestBase request)
        {
            // Logs the operation name and the request's ToString text at Trace level. ToString is
            // an argument, so it runs before NLog checks the level and costs the same even when
            // tracing is off.
            nlogger.Trace(Pelridor.Properties.GlobalResources.RequestReceivedMessageFormat, requestName, request.ToString());
        }

        /// <summary>
        /// Logs the request.
        /// Useful if there is no request object associated for this request.
        /// </summary>
        /// <param name="requestName">Name of the request.</param>
        private static void logRequest(string requestName)
        {
            // A one-argument call such as logRequest("CreateUser") binds here and not to the
            // params overload, because C# prefers a method's normal form over an expanded params
            // form.
            nlogger.Trace(Pelridor.Properties.GlobalResources.RequestReceivedMessage, requestName);
        }

        /// <summary>
        /// Logs the request.
        /// Useful if the request object is not fully filled.
        /// </summary>
        /// <param name="requestName">Name of the request.</param>
        /// <param name="parametersList">The parameters of the request.</param>
        private static void logRequest(string requestName, params string[] parametersList)
        {
            // Starts empty, so a call with no parameters logs an empty block.
            string parameters = string.Empty;
            foreach (string parameter in parametersList)
            {
                // Each parameter is followed by Environment.NewLine, so ("userName=u1", "path=/a")
                // becomes "userName=u1", newline, "path=/a", newline, with a trailing line break.
                parameters += parameter + Environment.NewLine;
            }
            // The joined block is the second format argument, after the request name.
            nlogger.Trace(Pelridor.Properties.GlobalResources.RequestParametersReceivedMessageFormat, requestName, parameters);
        }

        /// <summary>
        /// Logs the response.
        /// </summary>
        /// <param name="response">The response.</param>
        private static void logResponse(HttpResponseBase response)
        {
            // Labels the entry with the response's runtime type name, for example
            // HttpResponseGetUsersList rather than HttpResponseBase, and logs its ToString text as
            // the content.
            nlogger.Trace(Pelridor.Properties.GlobalResources.ResponseSentMessageFormat, response.GetType().Name, response.ToString());
        }

        /// <summary>
        /// Logs the response.
        /// </summary>
        /// <param name="responseName">Name of the response.</param>
        private static void logResponse(string responseName)
        {
            // Used where the response content is not logged: the stream endpoints, whose body is
            // file data, and GetServiceInfo.
            nlogger.Trace(Pelridor.Properties.GlobalResources.ResponseHeadersSentMessageFormat, responseName);
        }

        /// <summary>
        /// Logs the error.
        /// </summary>
        /// <param name="exception">The exception.</param>
        private static void logError(Exception exception)
        {
            // Logs the exception with its details at Error level. Every caller throws it again
            // afterwards, so this is the only point in the class where failures are recorded.
            nlogger.ErrorException(Pelridor.Properties.GlobalResources.ExceptionMessage, exception);
        }

        #endregion

        #region contract implementation

        #region manager endpoints

        /// <summary>
        /// Creates a user.
        /// </summary>
        /// <param name="request">The request object.</param>
        public HttpResponseBase CreateUser(HttpRequestCreateUser request)
        {
            // The try covers the conversion, the module call and the logging, so a failure in any
            // of them reaches the catch.
            try
            {
                // Only the operation name is logged. The request object, which carries UserName
                // and Password, is not passed to the trace.
                logRequest("CreateUser");
                HttpResponseBase response;
                // GetAPIRequest copies UserName and Password into a RequestCreateUser, and the
                // module's result is wrapped in the common HttpResponseBase.
                response = new HttpResponseBase(ManagerModule.Users.Create(request.GetAPIRequest()));
                logResponse(response);
                return response;
            }
            catch (Exception exception)
            {
                logError(exception);
                // The rethrow lets the WCF dispatcher, with any error handlers registered on the
                // endpoint, build the HTTP reply. Returning normally here would report success.
                throw exception;
            }
        }

        /// <summary>
        /// Deletes a user.
        /// </summary>
        /// <param name="request">The request object.</param>
        public HttpResponseBase DeleteUser(HttpRequestDeleteUser request)
        {
            try
            {
                // Unlike CreateUser, the whole request object is logged. Its argument is not a
                // string, so the call resolves to the HttpRequestBase overload.
                logRequest("DeleteUser", request);
                HttpResponseBase response;
                response = new HttpResponseBase(ManagerModule.Users.Delete(request.GetAPIRequest()));
                logResponse(response);
                return response;
            }
            catch (Exception exception)
            {
                logError(exception);
                throw exception;
            }
        }

        /// <summary>
        /// Deletes a user.
        /// </summary>
        /// <param name="request">The request object.</param>
        public HttpResponseBase DeleteUserAction(HttpRequestDeleteUser request)
        {
            // Gives a second route to the same operation. It logs under the name "DeleteUser", so
            // the trace does not show which route was taken.
            return DeleteUser(request);
        }

        /// <summary>
        /// Updates a user.
        /// </summary>
        /// <param name="request">The request object.</param>
        public HttpResponseBase UpdateUser(HttpRequestUpdateUser request)
        {
            try
            {
                // As in CreateUser, the request, which holds the password, is kept out of the log.
                logRequest("UpdateUser");
                HttpResponseBase response;
                response = new HttpResponseBase(ManagerModule.Users.Update(request.GetAPIRequest()));
                logResponse(response);
                return response;
            }
            catch (Exception exception)
            {
                logError(exception);
                throw exception;
            }
        }

        /// <summary>
        /// Gets the users list.
        /// </summary>
        public HttpResponseGetUsersList GetUsersList()
        {
            try
            {
                logRequest("GetUsersList");
                HttpResponseGetUsersList response;
                // There is no request object for this call. HttpResponseGetUsersList keeps the
                // module's Users array itself, not a copy.
                response = new HttpResponseGetUsersList(ManagerModule.UsersList.Get());
                logResponse(response);
                return response;
            }
            catch (Exception exception)
            {
                logError(exception);
                throw exception;
            }
        }

        #endregion

        #region key store endpoints

        /// <summary>
        /// Sets the local encryption key.
        /// </summary>
        /// <param name="request">The request object.</param>
        public HttpResponseBase SetLocalEncryptionKey(HttpRequestSetLocalEncryptionKey request)
        {
            try
            {
                // Only the operation name is logged, not the request content.
                logRequest("SetLocalEncryptionKey");
                HttpResponseBase response;
                response = new HttpResponseBase(KeyStoreModule.LocalEncryptionKey.Set(request.GetAPIRequest()));
                logResponse(response);
                return response;
            }
            catch (Exception exception)
            {
                logError(exception);
                throw exception;
            }
        }

        /// <summary>
        /// Gets the local encryption key.
        /// </summary>
        /// <param name="userName">The name of the user.</param>
        public HttpResponseGetLocalEncryptionKey GetLocalEncryptionKey(string userName)
        {
            try
            {
                // The user name comes straight from the call arguments, so the API request is
                // built here rather than converted from an Http request type. Because it is built
                // before logging, a throwing constructor leaves only the error entry in the log.
                RequestGetLocalEncryptionKey request = new RequestGetLocalEncryptionKey(userName);
                // Uses the params overload, so the argument appears in the trace as a "name=value"
                // line.
                logRequest("GetLocalEncryptionKey", string.Format("userName={0}", userName));
                HttpResponseGetLocalEncryptionKey response;
                // The key store module's result is wrapped in its endpoint-specific response type
                // before it is logged in full.
                response = new HttpResponseGetLocalEncryptionKey(KeyStoreModule.LocalEncryptionKey.Get(request));
                logResponse(response);
                return response;
            }
            catch (Exception exception)
            {
                logError(exception);
                throw exception;
            }
        }

        #endregion

        #region repository endpoints

        /// <summary>
        /// Sets the encryption key.
        /// </summary>
        /// <param name="request">The request object.</param>
        public HttpResponseBase SetEncryptionKey(HttpRequestSetEncryptionKey request)
        {
            try
            {
                // Like SetLocalEncryptionKey, this logs only the operation name.
                logRequest("SetEncryptionKey");
                HttpResponseBase response;
                response = new HttpResponseBase(RepositoryModule.EncryptionKey.Set(request.GetAPIRequest()));
                logResponse(response);
                return response;
            }
            catch (Exception exception)
            {
                logError(exception);
                throw exception;
            }
        }

        /// <summary>
        /// Gets the encryption key.
        /// </summary>
        /// <param name="userName">The name of the user.</param>
        public HttpResponseGetEncryptionKey GetEncryptionKey(string userName)
        {
            try
            {
                // Same pattern as GetLocalEncryptionKey, but the call goes to RepositoryModule
                // instead of KeyStoreModule.
                RequestGetEncryptionKey request = new RequestGetEncryptionKey(userName);
                logRequest("GetEncryptionKey", string.Format("userName={0}", userName));
                HttpResponseGetEncryptionKey response;
                response = new HttpResponseGetEncryptionKey(RepositoryModule.EncryptionKey.Get(request));
                logResponse(response);
                return response;
            }
            catch (Exception exception)
            {
                logError(exception);
                throw exception;
            }
        }

        /// <summary>
        /// Deletes the encryption key.
        /// </summary>
        /// <param name="request">The request object.</param>
        public HttpResponseBase DeleteEncryptionKey(HttpRequestDeleteEncryptionKey request)
        {
            try
            {
                // Logs the full request object, as DeleteUser does.
                logRequest("DeleteEncryptionKey", request);
                HttpResponseBase response;
                response = new HttpResponseBase(RepositoryModule.EncryptionKey.Delete(request.GetAPIRequest()));
                logResponse(response);
                return response;
            }
            catch (Exception exception)
            {
                logError(exception);
                throw exception;
            }
        }

        /// <summary>
        /// Deletes the encryption key.
        /// </summary>
        /// <param name="request">The request object.</param>
        public HttpResponseBase DeleteEncryptionKeyAction(HttpRequestDeleteEncryptionKey request)
        {
            // Logs under "DeleteEncryptionKey", so the trace does not tell this route from the
            // direct one.
            return DeleteEncryptionKey(request);
        }

        /// <summary>
        /// Compares the encryption key.
        /// </summary>
        /// <param name="request">The request object.</param>
        public HttpResponseCompareEncryptionKey CompareEncryptionKeyAction(HttpRequestCompareEncryptionKey request)
        {
            try
            {
                // This endpoint is logged with its "Action" suffix, unlike the delete aliases.
                logRequest("CompareEncryptionKeyAction");
                HttpResponseCompareEncryptionKey response;
                // The comparison result needs its own response type,
                // HttpResponseCompareEncryptionKey, instead of the common HttpResponseBase.
                response = new HttpResponseCompareEncryptionKey(RepositoryModule.EncryptionKey.Compare(request.GetAPIRequest()));
                logResponse(response);
                return response;
            }
            catch (Exception exception)
            {
                logError(exception);
                throw exception;
            }
        }

        /// <summary>
        /// Creates a file.
        /// </summary>
        /// <param name="stream">The file content stream.</param>
        public void CreateFile(Stream stream)
        {
            try
            {
                logRequest("CreateFile");
                HttpRequestCreateFile request;
                // Upload parameters arrive as HTTP headers because the body is the file itself.
                // The incoming body stream is passed on to the request object.
                request = new HttpRequestCreateFile(WebOperationContext.Current.IncomingRequest.Headers, stream);
                HttpResponseCreateFile response;
                response = new HttpResponseCreateFile(RepositoryModule.Files.Create(request.GetAPIRequest()));
                // WebHeaderCollection is a NameValueCollection, so this adds every entry of the
                // response's headers to the reply. With a void method, these headers are the only
                // way the result reaches the client.
                WebOperationContext.Current.OutgoingResponse.Headers.Add(response.ResponseHeaders);
                // Only the name is logged; the outcome is in the headers added above.
                logResponse("CreateFile");           
            }
            catch (Exception exception)
            {
                logError(exception);
                throw exception;
            }
        }

        /// <summary>
        /// Gets a file.
        /// </summary>
        public Stream GetFile()
        {
            try
            {
                logRequest("GetFile");
                HttpRequestGetFile request;
                // GetFile has no body, so every parameter is read from the incoming headers.
                request = new HttpRequestGetFile(WebOperationContext.Current.IncomingRequest.Headers);
                HttpResponseGetFile response;
                response = new HttpResponseGetFile(RepositoryModule.Files.Get(request.GetAPIRequest()));
                // The headers must be added before returning, because the return hands the reply
                // to WCF, which writes the headers ahead of the streamed body.
                WebOperationContext.Current.OutgoingResponse.Headers.Add(response.ResponseHeaders);
                // The stream becomes the reply body. With the streamed transfer mode that
                // RepositoryRestAPIService sets on the binding, WCF sends it as it reads it
                // instead of buffering the whole file.
                Stream stream = response.Stream;
                logResponse("GetFile");
                return stream;
            }
            catch (Exception exception)
            {
                logError(exception);
                throw exception;
            }
        }

        /// <summary>
        /// Gets the files list.
        /// </summary>
        /// <param name="userName">The name of the user.</param>
        public HttpResponseGetFilesList GetFilesList(string userName)
        {
            try
            {
                RequestGetFilesList request = new RequestGetFilesList(userName);
                // The user name is logged as a parameter line, since no Http request object exists
                // for this call.
                logRequest("GetFilesList", string.Format("userName={0}", userName));
                HttpResponseGetFilesList response;
                response = new HttpResponseGetFilesList(RepositoryModule.FilesList.Get(request));
                logResponse(response);
                return response;
            }
            catch (Exception exception)
            {
                logError(exception);
                throw exception;
            }
        }

        /// <summary>
        /// Gets a version.
        /// </summary>
        public Stream GetVersion()
        {
            try
            {
                logRequest("GetVersion");
                HttpRequestGetVersion request;
                // Same header-driven flow as GetFile, but the request goes to
                // RepositoryModule.Versions to fetch one version's content.
                request = new HttpRequestGetVersion(WebOperationContext.Current.IncomingRequest.Headers);
                HttpResponseGetVersion response;
                response = new HttpResponseGetVersion(RepositoryModule.Versions.Get(request.GetAPIRequest()));
                // As in GetFile, the headers are set before the stream is taken and returned.
                WebOperationContext.Current.OutgoingResponse.Headers.Add(response.ResponseHeaders);
                Stream stream = response.Stream;
                logResponse("GetVersion");
                return stream;
            }
            catch (Exception exception)
            {
                logError(exception);
                throw exception;
            }
        }

        /// <summary>
        /// Gets the versions list.
        /// </summary>
        /// <param name="userName">The name of the user.</param>
        /// <param name="path">The path of the file.</param>
        public HttpResponseGetVersionsList GetVersionsList(string userName, string path)
        {
            try
            {
                RequestGetVersionsList request = new RequestGetVersionsList(userName, path);
                // The two arguments become two separate lines in the logged parameter block.
                logRequest("GetVersionsList", string.Format("userName={0}", userName), string.Format("path={0}", path));
                HttpResponseGetVersionsList response;
                response = new HttpResponseGetVersionsList(RepositoryModule.VersionsList.Get(request));
                logResponse(response);
                return response;
            }
            catch (Exception exception)
            {
                logError(exception);
                throw exception;
            }
        }

        /// <summary>
        /// Gets the current time.
        /// </summary>
        /// <param name="userName">The name of the user.</param>
        public HttpResponseGetCurrentTime GetCurrentTime(string userName)
        {
            try
            {
                RequestGetCurrentTime request = new RequestGetCurrentTime(userName);
                logRequest("GetCurrentTime", string.Format("userName={0}", userName));
                HttpResponseGetCurrentTime response;
                // The current time comes from RepositoryModule.RepositoryInfo, and the user name
                // is forwarded in the request.
                response = new HttpResponseGetCurrentTime(RepositoryModule.RepositoryInfo.GetCurrentTime(request));
                logResponse(response);
                return response;
            }
            catch (Exception exception)
            {
                logError(exception);
                throw exception;
            }
        }

        #endregion

        #region service endpoints

        /// <summary>
        /// Gets the service infos.
        /// </summary>
        public HttpResponseGetServiceInfo GetServiceInfo()
        {
            try
            {
                logRequest("GetServiceInfo");
                HttpResponseGetServiceInfo response;
                // HttpResponseGetServiceInfo builds three lists from the module's answer: result
                // descriptions, key type descriptions and comparison result descriptions.
                response = new HttpResponseGetServiceInfo(ServiceModule.Info.Get());
                // Only the name is logged, not the content of those three lists.
                logResponse("GetServiceInfo");
                return response;
            }
            catch (Exception exception)
            {
                logError(exception);
                throw exception;
            }
        }

        #endregion

        #endregion

    }
}
