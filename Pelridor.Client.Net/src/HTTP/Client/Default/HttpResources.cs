/*
 * Holds one HttpWebRequest with its request stream, response and response stream, and fetches each
 * of them with optional timeouts. CreateRequest must run first. GetRequestStream, GetResponse and
 * GetResponseStream then fill the fields that the matching properties expose, and Dispose releases
 * them. When a timeout other than -1 is set, the stream or response is fetched asynchronously
 * while the caller blocks on a ManualResetEvent. The completion callback and a thread-pool timeout
 * callback race under a lock on that event, and whichever runs first stores its result, or a
 * timeout WebException, in the shared exception field.
 */
using System;
using System.IO;
using System.Net;
using System.Reflection;
using System.Threading;
using Pelridor.Common.Net;

namespace Pelridor.Client.Net.HTTP.Client.Default {
  internal class HttpResources : IDisposable {
    private bool isDisposed;

    private HttpWebRequest request;

    private Stream requestStream;

    private HttpWebResponse response;

    private Stream responseStream;

    /// <summary>
    /// Milliseconds to wait for the request stream; -1 selects the blocking GetRequestStream path,
    /// with no wait registration.
    /// </summary>
    private int requestTimeout;

    /// <summary>
    /// Same rule as requestTimeout, applied to GetResponse.
    /// </summary>
    private int responseTimeout;

    private int transferTimeout;

    /// <summary>
    /// Written by whichever callback wins the race and rethrown by the waiting thread; it is
    /// cleared at the start of each asynchronous call so an earlier error is not rethrown.
    /// </summary>
    private Exception exception;

    /// <summary>
    /// Only read by dispose: when set, the request is aborted and the two streams are dropped
    /// without Close.
    /// </summary>
    private bool isRequestAborted;

    /// <summary>
    /// Once a reflection attempt fails, later calls on this instance skip straight to setting
    /// WriteTimeout.
    /// </summary>
    private bool s_requestStreamWriteTimeoutWorkaroundFailed;

    public HttpResources() {
      isDisposed = false;
      request = null;
      requestStream = null;
      response = null;
      responseStream = null;
      exception = null;
      isRequestAborted = false;
    }

    /// <summary>
    /// Sets the non-public m_Chunked field to true before assigning WriteTimeout. If the field is
    /// missing, SetValue on a null FieldInfo throws, the exception is caught, and WriteTimeout is
    /// still set.
    /// </summary>
    private void setRequestStreamWriteTimeout(Stream requestStream, int timeout) {
      if (!s_requestStreamWriteTimeoutWorkaroundFailed) {
        try {
          Type type = requestStream.GetType();
          FieldInfo fieldInfo = type.GetField("m_Chunked", BindingFlags.Instance | BindingFlags.NonPublic);
          fieldInfo.SetValue(requestStream, true);
        } catch (Exception) {
          s_requestStreamWriteTimeoutWorkaroundFailed = true;
        }
      }

      requestStream.WriteTimeout = timeout;
    }

    private void dispose() {
      if (request != null) {
        if (isRequestAborted) {
          try { request.Abort(); } catch { }
        }

        request = null;
      }

      if (requestStream != null) {
        if (!isRequestAborted) {
          try { requestStream.Close(); } catch { }
        }

        requestStream = null;
      }

      if (responseStream != null) {
        if (!isRequestAborted) {
          try { responseStream.Close(); } catch { }
        }

        responseStream = null;
      }

      if (response != null) {
        // The response is closed whether or not the request was aborted.
        response.Close();
        response = null;
      }
    }

    private void getRequestStreamCallback(IAsyncResult asynchronousResult) {
      ManualResetEvent manualResetEvent = (ManualResetEvent)asynchronousResult.AsyncState;

      lock (manualResetEvent) {
        // A zero-time WaitOne only tests whether the timeout callback has already set the event;
        // if it has, the late result is ignored.
        if (!manualResetEvent.WaitOne(0, false)) {
          try {
            requestStream = request.EndGetRequestStream(asynchronousResult);
          } catch (Exception ex) {
            exception = ex;
          }

          manualResetEvent.Set();
        }
      }
    }

    private void getResponseCallback(IAsyncResult asynchronousResult) {
      ManualResetEvent manualResetEvent = (ManualResetEvent)asynchronousResult.AsyncState;

      lock (manualResetEvent) {
        if (!manualResetEvent.WaitOne(0, false)) {
          try {
            response = (HttpWebResponse)request.EndGetResponse(asynchronousResult);
          } catch (Exception ex) {
            exception = ex;
          }

          manualResetEvent.Set();
        }
      }
    }

    private void timeoutCallback(object state, bool timedOut) {
      ManualResetEvent manualResetEvent = (ManualResetEvent)state;

      lock (manualResetEvent) {
        if (!manualResetEvent.WaitOne(0, false)) {
          // timedOut is false when the operation's wait handle signalled first; nothing is done
          // then, because the completion callback sets the event.
          if (timedOut) {
            // Causing the WebRequest to time out is the only method to properly clean up all of the connection resources.
            this.request.Abort();
            this.exception = new WebException(string.Empty, WebExceptionStatus.Timeout);
            manualResetEvent.Set();
          }
        }
      }
    }

    private void getRequestStreamAsync() {
      exception = null;
      var manualResetEvent = new ManualResetEvent(false);
      var asynchronousResult = request.BeginGetRequestStream(getRequestStreamCallback, manualResetEvent);
      // executeOnlyOnce is true, so timeoutCallback runs once, either when the operation finishes
      // or when requestTimeout milliseconds pass.
      var registeredWaitHandle = ThreadPool.RegisterWaitForSingleObject(asynchronousResult.AsyncWaitHandle, timeoutCallback, manualResetEvent, requestTimeout, true);
      manualResetEvent.WaitOne();
      registeredWaitHandle.Unregister(asynchronousResult.AsyncWaitHandle);

      if (requestStream != null) {
        // If the contents are larger than the 4kb (the default send chunk value) the request stream should expect data transferring.
        setRequestStreamWriteTimeout(requestStream, transferTimeout);
      }

      if (exception != null) {
        // The stored exception is thrown on the caller's thread, so a timeout surfaces here as a
        // WebException with status Timeout.
        throw exception;
      }
    }

    private void getRequestStream() {
      requestStream = request.GetRequestStream();
    }

    private void getResponseAsync() {
      exception = null;
      var manualResetEvent = new ManualResetEvent(false);
      var asynchronousResult = request.BeginGetResponse(getResponseCallback, manualResetEvent);
      var registeredWaitHandle = ThreadPool.RegisterWaitForSingleObject(asynchronousResult.AsyncWaitHandle, timeoutCallback, manualResetEvent, responseTimeout, true);
      manualResetEvent.WaitOne();
      registeredWaitHandle.Unregister(asynchronousResult.AsyncWaitHandle);

      if (exception != null) {
        throw exception;
      }
    }

    private void getResponse() {
      response = (HttpWebResponse)this.request.GetResponse();
    }

    #region IDisposable Members

    public void Dispose() {
      if (!isDisposed) {
        dispose();
        isDisposed = true;
      }
    }

    #endregion IDisposable Members

    public void CreateRequest(HttpRequest httpRequest, int requestTimeout, int responseTimeout, int transferTimeout) {
      // These ServicePointManager values are process-wide and affect every later request, not only
      // this one.
      ServicePointManager.Expect100Continue = httpRequest.Expect100Continue;
      ServicePointManager.DnsRefreshTimeout = -1;
      HttpWebRequest actualRequest = (HttpWebRequest)WebRequest.Create(httpRequest.Uri);
      actualRequest.Method = HttpUtil.GetAsString(httpRequest.Method);
      actualRequest.ContentType = HttpUtil.GetAsString(httpRequest.ContentType);
      actualRequest.CachePolicy = new System.Net.Cache.RequestCachePolicy(System.Net.Cache.RequestCacheLevel.NoCacheNoStore);
      actualRequest.Proxy = HttpClient.ProxySettings;
      actualRequest.KeepAlive = true;
      httpRequest.PutHeaders(actualRequest.Headers);

      // A requestTimeout of -1 forces both stored timeouts to -1. For example, (-1, 30000, 60000)
      // leaves both paths synchronous, while request.Timeout still becomes 30000.
      if (requestTimeout != -1) {
        this.requestTimeout = requestTimeout;
        this.responseTimeout = responseTimeout;
      } else {
        this.requestTimeout = -1;
        this.responseTimeout = -1;
      }

      actualRequest.Timeout = responseTimeout;
      actualRequest.ReadWriteTimeout = transferTimeout;
      this.transferTimeout = transferTimeout;
      request = actualRequest;
    }

    /// <summary>
    /// Requires CreateRequest first; afterwards RequestStream is set, or an exception has been
    /// thrown.
    /// </summary>
    public void GetRequestStream() {
      if (requestTimeout != -1) {
        getRequestStreamAsync();
      } else {
        getRequestStream();
      }
    }

    /// <summary>
    /// Only records the abort; the actual abort happens in Dispose.
    /// </summary>
    public void AbortRequest() {
      isRequestAborted = true;
    }

    public void GetResponse() {
      if (responseTimeout != -1) {
        getResponseAsync();
      } else {
        getResponse();
      }
    }

    /// <summary>
    /// Requires a successful GetResponse, since response is dereferenced directly.
    /// </summary>
    public void GetResponseStream() {
      responseStream = response.GetResponseStream();
    }

    public HttpWebRequest Request {
      get {
        return request;
      }
    }

    public Stream RequestStream {
      get {
        return requestStream;
      }
    }

    public HttpWebResponse Response {
      get {
        return response;
      }
    }

    public Stream ResponseStream {
      get {
        return responseStream;
      }
    }
  }
}
