/*
 * Stand-in for the Rackspace CloudFiles client library (OpenStack Swift object storage), which is
 * not served here. It has only the members 013's OpenStackClient calls and speaks the Swift HTTP
 * protocol itself over HttpWebRequest: v1.0 authentication (X-Auth-User/X-Auth-Key giving
 * X-Storage-Url and X-Auth-Token), PUT of an object from a stream, GET of an object (with a Range
 * header when one is given).
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;

namespace Rackspace.Cloudfiles
{
    /// <summary>
    /// A request the storage refused; the message is the HTTP status code.
    /// </summary>
    public class CloudFilesException : Exception
    {
        public CloudFilesException(string message) : base(message) { }
    }

    public class UserCredentials
    {
        public UserCredentials(string userName, string apiKey, string authUrl)
        {
            UserName = userName;
            ApiKey = apiKey;
            AuthUrl = authUrl;
        }

        public string UserName { get; private set; }
        public string ApiKey { get; private set; }
        public string AuthUrl { get; private set; }
    }

    /// <summary>
    /// Sends the HTTP requests of a connection.
    /// </summary>
    public class CF_Client
    {
        private static readonly string rangeHeaderKey = "Range";
        private static readonly string rangeBytesPrefix = "bytes=";

        internal HttpWebResponse Send(string method, string url, IDictionary<string, string> headers, Stream body)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = method;
            request.AllowWriteStreamBuffering = false;
            foreach (KeyValuePair<string, string> header in headers)
            {
                // Range is a restricted header: HttpWebRequest takes it through AddRange only.
                if (header.Key == rangeHeaderKey && header.Value.StartsWith(rangeBytesPrefix))
                    request.AddRange(Convert.ToInt64(header.Value.Substring(rangeBytesPrefix.Length).TrimEnd('-')));
                else
                    request.Headers[header.Key] = header.Value;
            }

            if (body != null)
            {
                request.SendChunked = true;
                using (Stream requestStream = request.GetRequestStream())
                    body.CopyTo(requestStream);
            }

            try
            {
                return (HttpWebResponse)request.GetResponse();
            }
            catch (WebException exception)
            {
                HttpWebResponse response = exception.Response as HttpWebResponse;
                if (response == null)
                    throw;
                response.Close();
                throw new CloudFilesException(Convert.ToString((int)response.StatusCode));
            }
        }
    }

    public class CF_Connection
    {
        private static readonly string authUserHeaderKey = "X-Auth-User";
        private static readonly string authKeyHeaderKey = "X-Auth-Key";
        private static readonly string authTokenHeaderKey = "X-Auth-Token";
        private static readonly string storageUrlHeaderKey = "X-Storage-Url";

        private readonly UserCredentials credentials;
        private readonly CF_Client client;

        public CF_Connection(UserCredentials credentials, CF_Client client)
        {
            this.credentials = credentials;
            this.client = client;
        }

        public int Retries { get; set; }

        internal string StorageUrl { get; private set; }
        internal string AuthToken { get; private set; }

        public void Authenticate()
        {
            for (int attempt = 0; ; attempt++)
            {
                try
                {
                    Dictionary<string, string> headers = new Dictionary<string, string>()
                    {
                        { authUserHeaderKey, credentials.UserName },
                        { authKeyHeaderKey, credentials.ApiKey }
                    };
                    using (HttpWebResponse response = client.Send("GET", credentials.AuthUrl, headers, null))
                    {
                        StorageUrl = response.Headers[storageUrlHeaderKey];
                        AuthToken = response.Headers[authTokenHeaderKey];
                    }
                    return;
                }
                catch (WebException)
                {
                    if (attempt >= Retries)
                        throw;
                }
            }
        }

        internal Dictionary<string, string> GetHeaders(Dictionary<string, string> headers)
        {
            Dictionary<string, string> result = new Dictionary<string, string>(headers);
            result[authTokenHeaderKey] = AuthToken;
            return result;
        }
    }

    public class CF_Container
    {
        public CF_Container(CF_Connection connection, CF_Client client, string containerName)
        {
            Name = containerName;
        }

        public string Name { get; private set; }
    }

    public class CF_Object
    {
        private readonly CF_Connection connection;
        private readonly CF_Client client;
        private readonly string url;

        public CF_Object(CF_Connection connection, CF_Container container, CF_Client client, string objectName)
        {
            this.connection = connection;
            this.client = client;
            url = connection.StorageUrl.TrimEnd('/') + "/" + Uri.EscapeDataString(container.Name) + "/" + Uri.EscapeDataString(objectName);
        }

        public void Write(Stream data, Dictionary<string, string> headers)
        {
            client.Send("PUT", url, connection.GetHeaders(headers), data).Close();
        }

        public ObjectResponse Read(Dictionary<string, string> headers)
        {
            return new ObjectResponse(client.Send("GET", url, connection.GetHeaders(headers), null));
        }
    }

    public class ObjectResponse
    {
        internal ObjectResponse(HttpWebResponse response)
        {
            Response = response;
            Status = (int)response.StatusCode;
            ObjectData = response.GetResponseStream();
        }

        public int Status { get; private set; }
        public Stream ObjectData { get; private set; }
        public HttpWebResponse Response { get; private set; }
    }
}
