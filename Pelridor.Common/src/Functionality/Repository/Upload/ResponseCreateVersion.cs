/*
 * Reply to RequestCreateVersion carrying the new version's Guid, which is Guid.Empty if the
 * element is absent.
 */
using System;
using System.Runtime.Serialization;
using NLog;

namespace Pelridor.Common.Functionality.Repository.Upload
{
  [DataContract]
  public class ResponseCreateVersion : Response
  {
    public ResponseCreateVersion()
    {
    }

    [DataMember(Order = 0)]
    public Guid VersionUID { get; set; }
	}
}
