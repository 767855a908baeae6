/*
 * Wraps a version download result, keeping its header outcome and the content stream.
 */
using Pelridor.Client.RepositoryAPI.Repository;
using System.IO;

namespace Pelridor.Client.RepositoryRestAPI.Repository
{
  
  public class HttpResponseGetVersion : HttpHeadersResponseBase
  {
      private Stream stream;
      
      private HttpResponseGetVersion()
      : base()
    {
    }

    internal HttpResponseGetVersion(ResponseGetVersion response)
      : base(response)
    {
      // Keeps the API response's stream object itself rather than reading it.
      stream = response.Stream;
    }

    public Stream Stream
    {
      get
      {
        return stream;
      }
    }
  }
}
