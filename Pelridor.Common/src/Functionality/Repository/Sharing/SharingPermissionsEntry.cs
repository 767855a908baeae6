/*
 * Four required permission flags (list, read, create and delete), serialized in that Order. A
 * missing flag makes deserialization fail rather than default to false.
 */
using System.Runtime.Serialization;
using NLog;

namespace Pelridor.Common.Functionality.Repository.Sharing
{
  [DataContract]
  public class SharingPermissionsEntry
  {
    public SharingPermissionsEntry()
    {
    }

    [DataMember(IsRequired = true, Order = 0)]
    public bool IsListAllowed { get; set; }

    [DataMember(IsRequired = true, Order = 1)]
    public bool IsReadAllowed { get; set; }

    [DataMember(IsRequired = true, Order = 2)]
    public bool IsCreateAllowed { get; set; }

    [DataMember(IsRequired = true, Order = 3)]
    public bool IsDeleteAllowed { get; set; }
  }
}
