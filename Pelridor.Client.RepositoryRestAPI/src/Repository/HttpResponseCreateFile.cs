/*
 * Wraps the result of a file upload so its outcome can be sent back in HTTP headers.
 */
using Pelridor.Client.RepositoryAPI;

namespace Pelridor.Client.RepositoryRestAPI.Repository
{
  public class HttpResponseCreateFile : HttpHeadersResponseBase
  {
    private HttpResponseCreateFile()
      : base()
    {
    }

    /// <summary>
    /// All state is taken by the base class from the API response.
    /// </summary>
    internal HttpResponseCreateFile(ResponseBase response)
      : base(response)
    {
    }
  }
}
