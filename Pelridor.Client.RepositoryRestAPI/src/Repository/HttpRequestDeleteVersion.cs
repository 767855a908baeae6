/*
 * Carries the JSON body for deleting one file version and converts it into the repository API
 * request.
 */
using Pelridor.Client.RepositoryAPI.Repository;
using System;
using System.Runtime.Serialization;

namespace Pelridor.Client.RepositoryRestAPI.Repository
{
  [DataContract]
  public class HttpRequestDeleteVersion : HttpUserRequest
  {
    public HttpRequestDeleteVersion()
      : base()
    {
    }

    /// <summary>
    /// IsRequired makes deserialization fail when VersionUID is absent from the body.
    /// </summary>
    [DataMember(Order = 2, IsRequired = true)]
    public Guid VersionUID
    {
      get;
      set;
    }

    internal RequestDeleteVersion GetAPIRequest()
    {
      return new RequestDeleteVersion(UserName, VersionUID);
    }
  }
}
