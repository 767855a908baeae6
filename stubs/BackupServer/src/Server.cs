// Stand-in for the product's backup server (which cannot be had): an HttpListener on 127.0.0.1 that
// reads each request with the client's own JSON serializer and request classes and dispatches it by
// its relative address, under the repository base (…/JsonRepositoryService.svc/) or at the root
// (the data store v1_0/…). HttpListener answers "Expect: 100-continue" itself.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using Pelridor.Common.DataDescription;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality;
using Pelridor.Common.Functionality.Repository.General;
using Pelridor.Common.Functionality.Storage;
using Pelridor.Common.Serialization;

namespace Pelridor.Stubs.BackupServer
{
	internal class Server
	{
		public const string RepositoryPath = "JsonRepositoryService.svc/";

		private readonly HttpListener listener = new HttpListener();
		private readonly Dictionary<string, MethodInfo> routes = new Dictionary<string, MethodInfo>();
		private readonly Handlers handlers;
		private readonly object sync = new object();

		public Server(Store store, int port, long capacity)
		{
			BaseUri = new Uri(string.Format("http://127.0.0.1:{0}/", port));
			listener.Prefixes.Add(BaseUri.ToString());
			handlers = new Handlers(store, capacity) { Dispatch = dispatch };
			foreach (MethodInfo method in typeof(Handlers).GetMethods().Where(m => m.Name == "Handle"))
			{
				Request request = (Request)Activator.CreateInstance(method.GetParameters()[1].ParameterType);
				routes.Add(request.GetRelativeUriAddress(), method);
			}
		}

		public Uri BaseUri { get; private set; }

		public Uri RepositoryUri
		{
			get { return new Uri(BaseUri, RepositoryPath); }
		}

		public void Start()
		{
			listener.Start();
			listener.BeginGetContext(accept, null);
		}

		public void Stop()
		{
			listener.Close();
		}

		/// <summary>
		/// Takes each request as it comes, with no thread left waiting once the listener is closed.
		/// </summary>
		private void accept(IAsyncResult result)
		{
			HttpListenerContext context = null;
			try
			{
				context = listener.EndGetContext(result);
				listener.BeginGetContext(accept, null);
			}
			catch (Exception)
			{
				if (context == null)
				{
					return;
				}
			}
			serve(context);
		}

		private static SystemResult getResult(RequestBase request, ErrorType errorType)
		{
			Request named = request as Request;
			return new SystemResult(ModuleType.Server, named == null ? FunctionType.ExecuteDataTransferFunction : named.FunctionType, errorType);
		}

		/// <summary>
		/// Answers a JSON request with its response class: what its handler gives, or the error type it was refused with.
		/// </summary>
		private Response dispatch(Request request)
		{
			Response response;
			ErrorType errorType = ErrorType.Success;
			try
			{
				Account account = request is RequestAuthenticate ? null : handlers.Store.GetAccount(request.SessionUID);
				response = (Response)routes[request.GetRelativeUriAddress()].Invoke(handlers, new object[] { account, request });
				if (account != null)
				{
					account.Save();
				}
			}
			catch (Exception ex)
			{
				RefusedException refused = (ex is TargetInvocationException ? ex.InnerException : ex) as RefusedException;
				if (refused == null)
				{
					throw;
				}
				response = (Response)Activator.CreateInstance(request.ResponseType);
				errorType = refused.ErrorType;
			}
			response.SystemResult = getResult(request, errorType);
			response.ResponseUID = request.RequestUID;
			return response;
		}

		private void serve(HttpListenerContext context)
		{
			try
			{
				string path = context.Request.Url.AbsolutePath;
				lock (sync)
				{
					if (path.EndsWith("/getStatus"))
					{
						write(context, "text/plain", Encoding.UTF8.GetBytes("OK"));
					}
					else if (path.EndsWith("/v1_0/uploadData") || path.EndsWith("/v1_0/getDataSize") || path.EndsWith("/v1_0/downloadData"))
					{
						serveData(context, path);
					}
					else
					{
						string relativeUri = routes.Keys.Where(k => path.EndsWith("/" + k)).OrderBy(k => k.Length).LastOrDefault();
						if (relativeUri == null)
						{
							context.Response.StatusCode = (int)HttpStatusCode.NotFound;
						}
						else
						{
							MemoryStream body = new MemoryStream();
							context.Request.InputStream.CopyTo(body);
							Request request = (Request)JsonSerializer.Deserialize(body.ToArray(), routes[relativeUri].GetParameters()[1].ParameterType);
							write(context, "application/json; charset=utf-8", JsonSerializer.Serialize(dispatch(request), request.ResponseType));
						}
					}
				}
			}
			catch (Exception ex)
			{
				Console.Error.WriteLine(ex);
				context.Response.StatusCode = (int)HttpStatusCode.InternalServerError;
			}
			finally
			{
				context.Response.Close();
			}
		}

		/// <summary>
		/// The data store: the request travels in headers, the data in the body, the answer in headers.
		/// </summary>
		private void serveData(HttpListenerContext context, string path)
		{
			NameValueCollection headers = context.Request.Headers;
			RequestHeaders request;
			ResponseHeaders response;
			byte[] data = new byte[0];
			if (path.EndsWith("/v1_0/uploadData"))
			{
				request = new RequestHeadersUploadData(headers, context.Request.ContentLength64);
			}
			else if (path.EndsWith("/v1_0/getDataSize"))
			{
				request = new RequestHeadersGetDataSize(headers);
			}
			else
			{
				request = new RequestHeadersDownloadData(headers);
			}
			ErrorType errorType = ErrorType.Success;
			try
			{
				Account account = handlers.Store.GetAccount(request.SessionUID);
				if (request is RequestHeadersUploadData)
				{
					response = handlers.UploadData(account, (RequestHeadersUploadData)request, context.Request.InputStream);
				}
				else if (request is RequestHeadersGetDataSize)
				{
					response = handlers.GetDataSize(account, (RequestHeadersGetDataSize)request);
				}
				else
				{
					response = handlers.DownloadData(account, (RequestHeadersDownloadData)request, out data);
				}
			}
			catch (RefusedException ex)
			{
				errorType = ex.ErrorType;
				response = (ResponseHeaders)Activator.CreateInstance(request.ResponseType, new object[] { null });
				if (response is ResponseHeadersDownloadData)
				{
					((ResponseHeadersDownloadData)response).DataDescription = new BlankDataDescription();
				}
			}
			response.SystemResult = getResult(request, errorType);
			response.ResponseUID = request.RequestUID;
			NameValueCollection responseHeaders = new NameValueCollection();
			response.PutHeaders(responseHeaders);
			foreach (string key in responseHeaders.AllKeys)
			{
				context.Response.Headers.Add(key, responseHeaders[key]);
			}
			write(context, "application/octet-stream", data);
		}

		private static void write(HttpListenerContext context, string contentType, byte[] contents)
		{
			context.Response.StatusCode = (int)HttpStatusCode.OK;
			context.Response.ContentType = contentType;
			context.Response.ContentLength64 = contents.Length;
			context.Response.OutputStream.Write(contents, 0, contents.Length);
		}
	}
}
