using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality;
using Pelridor.Common.Serialization;

namespace Pelridor.Tests.PelridorClientNet
{
    /// <summary>
    /// A repository server on 127.0.0.1 for the tests: answers each relative URI it is told about with
    /// the response its handler builds from the request read off the wire.
    /// </summary>
    internal sealed class LocalRepositoryServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, Func<byte[], Response>> handlers = new Dictionary<string, Func<byte[], Response>>();

        public LocalRepositoryServer()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            BaseAddress = new Uri("http://127.0.0.1:" + port + "/JsonRepositoryService.svc/");
            listener.Prefixes.Add(BaseAddress.ToString());
            listener.Start();
            listener.BeginGetContext(onContext, null);
        }

        public Uri BaseAddress { get; private set; }

        public static SystemResult Result(ErrorType errorType)
        {
            return new SystemResult(ModuleType.ClientNet, FunctionType.Convert, errorType);
        }

        /// <summary>
        /// Answers relativeUri; a response without its own ResponseUID gets the request's.
        /// </summary>
        public void On<TRequest>(string relativeUri, Func<TRequest, Response> answer) where TRequest : Request
        {
            handlers[relativeUri] = body =>
            {
                TRequest request = (TRequest)JsonSerializer.Deserialize(body, typeof(TRequest));
                Response response = answer(request);
                if (response.ResponseUID == Guid.Empty)
                    response.ResponseUID = request.RequestUID;
                return response;
            };
        }

        private void onContext(IAsyncResult asyncResult)
        {
            HttpListenerContext context;
            try
            {
                context = listener.EndGetContext(asyncResult);
                listener.BeginGetContext(onContext, null);
            }
            catch (Exception)
            {
                return;
            }

            using (MemoryStream body = new MemoryStream())
            {
                context.Request.InputStream.CopyTo(body);
                string relativeUri = context.Request.Url.AbsolutePath.Substring(BaseAddress.AbsolutePath.Length);
                Func<byte[], Response> handler;
                if (handlers.TryGetValue(relativeUri, out handler))
                {
                    Response response = handler(body.ToArray());
                    byte[] contents = JsonSerializer.Serialize(response, response.GetType());
                    context.Response.ContentType = "application/json; charset=utf-8";
                    context.Response.OutputStream.Write(contents, 0, contents.Length);
                }
                else
                {
                    context.Response.StatusCode = 404;
                }
                context.Response.Close();
            }
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
