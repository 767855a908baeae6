/*
 * Carries the JSON body for deleting a file and converts it into the repository API request.
 */
using Pelridor.Client.RepositoryAPI.Repository;
using System.Runtime.Serialization;

namespace Pelridor.Client.RepositoryRestAPI.Repository
{
  [DataContract]
  public class HttpRequestDeleteFile : HttpUserRequest
  {
    public HttpRequestDeleteFile()
      : base()
    {
    }

    /// <summary>
    /// IsRequired makes deserialization fail when the body lacks Path.
    /// </summary>
    [DataMember(Order = 2, IsRequired = true)]
    public string Path
    {
      get;
      set;
    }

    internal RequestDeleteFile GetAPIRequest()
    {
      return new RequestDeleteFile(UserName, Path);
    }
  }
}
