/*
 * Reply type with no members of its own, so only what Response carries is sent.
 */
using System.Runtime.Serialization;
using NLog;

namespace Pelridor.Common.Functionality.Repository.Sharing
{
  [DataContract]
  public class ResponseDeleteBriefcaseShare : Response
  {
    public ResponseDeleteBriefcaseShare()
    {
    }
  }
}
