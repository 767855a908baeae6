/*
 * Reads the user name and version identifier of a version download from HTTP headers and converts
 * them into the repository API request. Header names come from application settings.
 */
using Pelridor.Client.GlobalSettings;
using Pelridor.Client.RepositoryAPI.Repository;
using System;
using System.Net;

namespace Pelridor.Client.RepositoryRestAPI.Repository
{
  public class HttpRequestGetVersion
  {
    private static readonly string userNameHeaderKeyValue = global::Pelridor.Client.RepositoryRestAPI.Settings.Default.UserNameHeaderKeyValue;
    private static readonly string versionUIDHeaderKeyValue = global::Pelridor.Client.RepositoryRestAPI.Settings.Default.VersionUIDHeaderKeyValue;

    private string userName;
    private Guid versionUID;

    private HttpRequestGetVersion()
      : base()
    {
    }

    /// <summary>
    /// A missing header throws a PelridorClientRepositoryRestAPIException naming it, with the user
    /// name checked first. A present version header is parsed by the Guid string constructor, so
    /// text that is not a valid GUID format throws FormatException instead of the repository
    /// exception.
    /// </summary>
    internal HttpRequestGetVersion(WebHeaderCollection requestHeaders)
      : base()
    {
      if (requestHeaders[userNameHeaderKeyValue] != null) userName = requestHeaders[userNameHeaderKeyValue];
      else throw new PelridorClientRepositoryRestAPIException(Pelridor.Properties.GlobalResources.UnableToFindHeaderValue, userNameHeaderKeyValue);
      if (requestHeaders[versionUIDHeaderKeyValue] != null) versionUID = new Guid(requestHeaders[versionUIDHeaderKeyValue]);
      else throw new PelridorClientRepositoryRestAPIException(Pelridor.Properties.GlobalResources.UnableToFindHeaderValue, versionUIDHeaderKeyValue);
    }

    /// <summary>
    /// Passes the parsed Guid, never its original header text.
    /// </summary>
    internal RequestGetVersion GetAPIRequest()
    {
      return new RequestGetVersion(userName, versionUID);
    }
  }
}
