/*
 * Carries out OpenStack object uploads and downloads through the Cloudfiles library classes, as
 * the makeRequest step of HttpClient. The first call authenticates a CF_Connection and keeps it in
 * a field for later calls, while each call builds its own CF_Client. An upload writes the reader's
 * data to the named object and then reads that object. A download reads it with a Range header and
 * copies the data to the writer. Failures become PelridorClientNetException or WebException, and a
 * 200 or 206 status yields an OpenStackResponse carrying NoError.
 */
using System;
using System.IO;
using System.Net;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.FileSystem;
using Pelridor.Common.Functionality;
using Pelridor.Common.Net;
using Rackspace.Cloudfiles;

namespace Pelridor.Client.Net.HTTP.Client.OpenStack {
  /// <summary>
  /// Specifies an OpenStack Pelridor Net HTTP Client.
  /// </summary>
  internal class OpenStackClient : HttpClient {
    /// <summary>
    /// Its leading slash means new Uri(base, relative) replaces any path in serverAddress, keeping
    /// only the scheme, host and port.
    /// </summary>
    private static readonly string authenticationRelativeUri = "/auth/v1.0";

    private readonly string serverAddress;

    private readonly string userName;

    private readonly string apiKey;

    private CF_Connection connection;

    /// <summary>
    /// A null request or any other subtype falls to the last branch, which sets CastingError on the
    /// caller's systemResult and throws.
    /// </summary>
    private static bool isUploadRequest(OpenStackRequest request, SystemResult systemResult) {
      if (request is OpenStackUploadRequest) {
        return true;
      } else if (request is OpenStackDownloadRequest) {
        return false;
      } else {
        systemResult.ErrorType = Pelridor.Common.Diagnostics.ErrorType.CastingError;
        throw new PelridorClientNetException(systemResult);
      }
    }

    /// <summary>
    /// Only IOException and NotSupportedException become ReadRequestError; other exceptions pass up
    /// unchanged.
    /// </summary>
    private static CF_Object writeObject(CF_Client client, CF_Connection connection, OpenStackRequest request, HttpRequestReader reader) {
      CF_Container container;
      CF_Object result;
      SystemResult systemResult;

      try {
        container = new CF_Container(connection, client, request.ContainerName);
        result = new CF_Object(connection, container, client, request.ObjectName);
        result.Write(reader, request.GetHeaders());
        return result;
      } catch (IOException) {
        systemResult = new SystemResult(Pelridor.Common.Diagnostics.ModuleType.NetClient, FunctionType.HttpProtocol, ErrorType.ReadRequestError);
        throw new PelridorClientNetException(systemResult);
      } catch (NotSupportedException) {
        systemResult = new SystemResult(Pelridor.Common.Diagnostics.ModuleType.NetClient, FunctionType.HttpProtocol, ErrorType.ReadRequestError);
        throw new PelridorClientNetException(systemResult);
      }
    }

    private static void readObject(ObjectResponse response, HttpResponseWriter writer) {
      // A null writer is replaced by a new HttpResponseWriter, so WriteAllFrom still has a target.
      HttpResponseWriter actualWriter = writer ?? new HttpResponseWriter();

      try {
        actualWriter.WriteAllFrom(response.ObjectData);
      } catch (IOException) {
        var systemResult = new SystemResult(ModuleType.NetClient, FunctionType.HttpProtocol, ErrorType.WriteResponseError);
        throw new PelridorClientNetException(systemResult);
      }
    }

    private CF_Connection createConnection(CF_Client client) {
      CF_Connection result;
      Uri serverUri = new Uri(new System.Uri(serverAddress), authenticationRelativeUri);
      var credentials = new UserCredentials(userName, apiKey, serverUri.ToString());
      result = new CF_Connection(credentials, client);
      result.Retries = 3;
      // Authenticate runs before the connection is returned, so if it throws, the cached field
      // stays null and the next makeRequest tries again.
      result.Authenticate();
      return result;
    }

    /// <summary>
    /// Makes a service request.
    /// </summary>
    /// <param name="request">Specifies the request.</param>
    /// <param name="reader">Specifies the reader.</param>
    /// <param name="writer">Specifies the writer.</param>
    /// <param name="requestTimeout">Specifies the request timeout in seconds.</param>
    /// <param name="responseTimeout">Specifies the response timeout in seconds.</param>
    /// <param name="transferTimeout">Specifies the transfer timeout in seconds.</param>
    /// <param name="systemResult">Specifies the system result.</param>
    /// <returns>
    /// 	<see cref="IResponseBase"/> if request was successful; otherwise <see cref="ResponseBase.Empty"/>.
    /// </returns>
    protected override IResponseBase makeRequest(IRequestBase request, HttpRequestReader reader, HttpResponseWriter writer, int requestTimeout, int responseTimeout, int transferTimeout, SystemResult systemResult) {
      CF_Client client = new CF_Client();

      // The connection is created with the first call's client and reused afterwards alongside
      // each call's new client.
      if (connection == null) {
        connection = createConnection(client);
      }

      OpenStackRequest actualRequest = (OpenStackRequest)request;
      bool isUpload = isUploadRequest(actualRequest, systemResult);
      CF_Object obj;
      ObjectResponse objectResponse;

      if (isUpload) {
        obj = writeObject(client, connection, actualRequest, reader);
      } else {
        CF_Container container = new CF_Container(connection, client, actualRequest.ContainerName);
        obj = new CF_Object(connection, container, client, actualRequest.ObjectName);
      }

      // writingFinished is set after an upload has been written, or at once for a download, before
      // any response is read.
      writingFinished = true;

      try {
        objectResponse = obj.Read(actualRequest.GetHeaders());
      } catch (CloudFilesException ex) {
        // A '403' status code is reported as 'Timeout'.
        if (ex.Message == "403") {
          // A 403 becomes a WebException with status Timeout; any other CloudFilesException is
          // rethrown unchanged.
          throw new WebException(ex.Message, WebExceptionStatus.Timeout);
        } else {
          throw;
        }
      }

      try {
        readingStarted = true;

        // Only 200 and 206 pass; for example, a status of 404 sets ResponseStatusCodeError with
        // ErrorMessage "404".
        if ((objectResponse.Status != Convert.ToInt32(HttpStatusCode.OK)) && (objectResponse.Status != Convert.ToInt32(HttpStatusCode.PartialContent))) {
          systemResult.ErrorType = Pelridor.Common.Diagnostics.ErrorType.ResponseStatusCodeError;
          systemResult.ErrorMessage = Convert.ToString(objectResponse.Status);
          throw new PelridorClientNetException(systemResult);
        }

        // Uploads only check the status; their object data is closed unread in the finally block.
        if (!isUpload) {
          readObject(objectResponse, writer);
        }
      } finally {
        // Both the data stream and the response are closed even when the status check or the copy
        // throws.
        if (objectResponse != null) {
          objectResponse.ObjectData.Close();
          objectResponse.Response.Close();
        }
      }

      systemResult.ErrorType = Pelridor.Common.Diagnostics.ErrorType.NoError;
      return new OpenStackResponse(systemResult);
    }

    /// <summary>
    /// Initializes a new instance of OpenStack Pelridor Net HTTP Client class with a server address, a user name and an API key.
    /// </summary>
    /// <param name="serverAddress">Specifies the server address.</param>
    /// <param name="userName">Specifies the user name.</param>
    /// <param name="apiKey">Specifies the API key.</param>
    public OpenStackClient(string serverAddress, string userName, string apiKey) {
      // No network work happens here; authentication waits for the first request.
      this.serverAddress = serverAddress;
      this.userName = userName;
      this.apiKey = apiKey;
      connection = null;
    }
  }
}
