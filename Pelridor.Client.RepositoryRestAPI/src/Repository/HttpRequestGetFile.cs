/*
 * Reads the user name and path of a file download from HTTP headers and converts them into the
 * repository API request. Header names come from application settings.
 */
using Pelridor.Client.GlobalSettings;
using Pelridor.Client.RepositoryAPI.Repository;
using System.Net;

namespace Pelridor.Client.RepositoryRestAPI.Repository
{
  public class HttpRequestGetFile
  {
    private static readonly string userNameHeaderKeyValue = global::Pelridor.Client.RepositoryRestAPI.Settings.Default.UserNameHeaderKeyValue;
    private static readonly string pathHeaderKeyValue = global::Pelridor.Client.RepositoryRestAPI.Settings.Default.PathHeaderKeyValue;

    private string userName;
    private string path;

    private HttpRequestGetFile()
      : base()
    {
    }

    /// <summary>
    /// Checks the user name header before the path header; the first one missing throws a
    /// PelridorClientRepositoryRestAPIException carrying that header's name. An empty but present
    /// header is accepted and passed on unchanged.
    /// </summary>
    internal HttpRequestGetFile(WebHeaderCollection requestHeaders)
      : base()
    {
      if (requestHeaders[userNameHeaderKeyValue] != null) userName = requestHeaders[userNameHeaderKeyValue];
      else throw new PelridorClientRepositoryRestAPIException(Pelridor.Properties.GlobalResources.UnableToFindHeaderValue, userNameHeaderKeyValue);
      if (requestHeaders[pathHeaderKeyValue] != null) path = requestHeaders[pathHeaderKeyValue];
      else throw new PelridorClientRepositoryRestAPIException(Pelridor.Properties.GlobalResources.UnableToFindHeaderValue, pathHeaderKeyValue);
    }

    /// <summary>
    /// Only valid after the header constructor has filled both fields.
    /// </summary>
    internal RequestGetFile GetAPIRequest()
    {
      return new RequestGetFile(userName, path);
    }
  }
}
