/*
 * Turns the repository API's version list into a JSON-serializable response.
 */
using Pelridor.Client.RepositoryAPI.Repository;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pelridor.Client.RepositoryRestAPI.Repository
{
  [DataContract]
  public class HttpResponseGetVersionsList : HttpResponseBase
  {
    private HttpVersionInfoEntry[] versions;

    public HttpResponseGetVersionsList()
      : base()
    {
    }

    /// <summary>
    /// A null Versions list stays null rather than becoming empty; otherwise each VersionInfoEntry
    /// is wrapped in order, so two entries give a two-element array.
    /// </summary>
    internal HttpResponseGetVersionsList (ResponseGetVersionsList response)
      : base(response)
    {
      if (response.Versions != null)
      {
        List<HttpVersionInfoEntry> tmp = new List<HttpVersionInfoEntry>();
        foreach (VersionInfoEntry item in response.Versions) tmp.Add(new HttpVersionInfoEntry(item));
        versions = tmp.ToArray();
      }
      else versions = null;
    }

    /// <summary>
    /// Setter exists so the data contract serializer can fill the list when deserializing.
    /// </summary>
    [DataMember(Order = 0)]
    public HttpVersionInfoEntry[] Versions
    {
      get
      {
        return versions;
      }
      set
      {
        versions = value;
      }
    }

    /// <summary>
    /// Builds the sample from the API response's own sample, so documentation examples follow that
    /// data.
    /// </summary>
    internal override object GetSampleResponse()
    {
      return new HttpResponseGetVersionsList((ResponseGetVersionsList)(new ResponseGetVersionsList()).GetSampleResponse());
    }
  }
}
