/*
 * Turns the repository API's file list into a JSON-serializable response.
 */
using Pelridor.Client.RepositoryAPI.Repository;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pelridor.Client.RepositoryRestAPI.Repository
{
  [DataContract]
  public class HttpResponseGetFilesList : HttpResponseBase
  {
    private HttpFileInfoEntry[] files;

    public HttpResponseGetFilesList()
      : base()
    {
    }

    /// <summary>
    /// A null Files list stays null rather than becoming empty; otherwise each FileInfoEntry is
    /// wrapped in order, so three entries give a three-element array.
    /// </summary>
    internal HttpResponseGetFilesList(ResponseGetFilesList response)
      : base(response)
    {
      if (response.Files != null)
      {
        List<HttpFileInfoEntry> tmp = new List<HttpFileInfoEntry>();
        foreach (FileInfoEntry item in response.Files) tmp.Add(new HttpFileInfoEntry(item));
        files = tmp.ToArray();
      }
      else files = null;
    }

    /// <summary>
    /// Setter exists so the data contract serializer can fill the list when deserializing.
    /// </summary>
    [DataMember(Order = 0)]
    public HttpFileInfoEntry[] Files
    {
      get
      {
        return files;
      }
      set
      {
        files = value;
      }
    }

    /// <summary>
    /// Builds the sample from the API response's own sample, so documentation examples follow that
    /// data.
    /// </summary>
    internal override object GetSampleResponse()
    {
      return new HttpResponseGetFilesList((ResponseGetFilesList)(new ResponseGetFilesList()).GetSampleResponse());
    }    
  }
}
