/*
 * Reply to RequestGetRegularRestoreInfo giving the container, data block, sizes and checksum for
 * the version. No member is IsRequired, so a reply missing any of them still deserializes, with
 * that member left at its default.
 */
using System;
using System.Runtime.Serialization;
using NLog;

namespace Pelridor.Common.Functionality.Repository.Download.Regular
{
  [DataContract]
  public class ResponseGetRegularRestoreInfo : Response
  {
    public ResponseGetRegularRestoreInfo()
    {
    }

    [DataMember(Order = 0)]
    public string UserContainerName { get; set; }
    [DataMember(Order = 1)]
    public Guid DataBlockUID { get; set; }
    [DataMember(Order = 2)]
    public Int64 DataSize { get; set; }
    [DataMember(Order = 3)]
    public Int64 Size { get; set; }
    [DataMember(Order = 4)]
    public String Checksum { get; set; }
	}
}
