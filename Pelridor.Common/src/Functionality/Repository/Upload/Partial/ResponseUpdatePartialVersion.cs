/*
 * Reply with no members of its own; only inherited Response data travels.
 */
using System.Runtime.Serialization;
using NLog;

namespace Pelridor.Common.Functionality.Repository.Upload.Partial
{
  [DataContract]
  public class ResponseUpdatePartialVersion : Response
  {
    public ResponseUpdatePartialVersion()
    {
    }
  }
}
