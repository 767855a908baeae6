/*
 * Builds a file-upload request from the incoming HTTP headers and the raw body stream, then
 * converts it into the repository API request. Header names come from application settings, so
 * clients must send the configured names.
 */
using Pelridor.Client.GlobalSettings;
using Pelridor.Client.RepositoryAPI.Repository;
using System.IO;
using System.Net;

namespace Pelridor.Client.RepositoryRestAPI.Repository
{
  public class HttpRequestCreateFile
  {
    /// <summary>
    /// Configured header names, read once when the type is first used and shared by all instances.
    /// </summary>
    private static readonly string userNameHeaderKeyValue = global::Pelridor.Client.RepositoryRestAPI.Settings.Default.UserNameHeaderKeyValue;
    private static readonly string pathHeaderKeyValue = global::Pelridor.Client.RepositoryRestAPI.Settings.Default.PathHeaderKeyValue;
    private static readonly string sizeHeaderKeyValue = global::Pelridor.Client.RepositoryRestAPI.Settings.Default.SizeHeaderKeyValue;

    private string userName;
    private string path;
    private long size;
    private Stream stream;
    
    private HttpRequestCreateFile()
      : base()
    {
    }

    /// <summary>
    /// Headers are checked in order user name, path, size, and the first missing one throws a
    /// PelridorClientRepositoryRestAPIException naming that header. Size goes through
    /// Convert.ToInt64, so "1024" becomes 1024 while a non-numeric value throws FormatException and
    /// one beyond Int64 throws OverflowException. The stream is only stored here, not read.
    /// </summary>
    internal HttpRequestCreateFile(WebHeaderCollection requestHeaders, Stream stream)
    {
      if (requestHeaders[userNameHeaderKeyValue] != null) userName = requestHeaders[userNameHeaderKeyValue];
      else throw new PelridorClientRepositoryRestAPIException(Pelridor.Properties.GlobalResources.UnableToFindHeaderValue, userNameHeaderKeyValue);
      if (requestHeaders[pathHeaderKeyValue] != null) path = requestHeaders[pathHeaderKeyValue];
      else throw new PelridorClientRepositoryRestAPIException(Pelridor.Properties.GlobalResources.UnableToFindHeaderValue, pathHeaderKeyValue);
      if (requestHeaders[sizeHeaderKeyValue] != null) size = System.Convert.ToInt64(requestHeaders[sizeHeaderKeyValue]);
      else throw new PelridorClientRepositoryRestAPIException(Pelridor.Properties.GlobalResources.UnableToFindHeaderValue, sizeHeaderKeyValue);
      this.stream = stream;
    }

    /// <summary>
    /// Hands the same stream object on to the API request, so it must still be open when the
    /// request is processed.
    /// </summary>
    internal RequestCreateFile GetAPIRequest()
    {
      return new RequestCreateFile(userName, path, size, stream);
    }
  }
}
