/*
 * Wraps a file download result, keeping its header outcome and the content stream.
 */
using Pelridor.Client.RepositoryAPI.Repository;
using System.IO;

namespace Pelridor.Client.RepositoryRestAPI.Repository
{
  public class HttpResponseGetFile : HttpHeadersResponseBase
  {
      private Stream stream;
      
      private HttpResponseGetFile()
      : base()
    {
    }

    internal HttpResponseGetFile(ResponseGetFile response)
      : base(response)
    {
      // Keeps the API response's stream object itself, so the caller reads from that one.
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
