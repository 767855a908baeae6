/*
 * Serializable file version record with the FileVersionEntry fields plus a checksum at Order 11
 * and a block count at Order 13, which pushes the later members further along. It matches
 * FileVersionChangeEntry except that it has no version status and no version modification time.
 */
using System;
using System.Runtime.Serialization;
using NLog;

namespace Pelridor.Common.Functionality.Repository.General
{
  [DataContract]
  public class FileVersionEntryExt
  {
    public FileVersionEntryExt()
    {
    }

    /// <summary>
    /// All sixteen members are IsRequired, so a serialized form missing any one of them fails to
    /// deserialize.
    /// </summary>
    [DataMember(IsRequired = true, Order = 0)]
    public Guid VersionUID { get; set; }
    [DataMember(IsRequired = true, Order = 1)]
    public String Path { get; set; }
    [DataMember(IsRequired = true, Order = 2)]
    public DateTime VersionCreationDateUTC { get; set; }
    [DataMember(IsRequired = true, Order = 3)]
    public bool InTrash { get; set; }
    [DataMember(IsRequired = true, Order = 4)]
    public Int64 Size { get; set; }
    [DataMember(IsRequired = true, Order = 5)]
    public DateTime CreationDateUTC { get; set; }
    [DataMember(IsRequired = true, Order = 6)]
    public DateTime ModificationDateUTC { get; set; }
    [DataMember(IsRequired = true, Order = 7)]
    public Int32 FileAttributes { get; set; }
    [DataMember(IsRequired = true, Order = 8)]
    public CompressionMethodEntry CompressionMethod { get; set; }
    [DataMember(IsRequired = true, Order = 9)]
    public String Metadata { get; set; }
    [DataMember(IsRequired = true, Order = 10)]
    public bool IsPartial { get; set; }
    [DataMember(IsRequired = true, Order = 11)]
    public String Checksum { get; set; }
    [DataMember(IsRequired = true, Order = 12)]
    public String ProjectName { get; set; }
    /// <summary>
    /// As an Int32, the block count is capped at 2,147,483,647.
    /// </summary>
    [DataMember(IsRequired = true, Order = 13)]
    public Int32 BlocksCount { get; set; }
    [DataMember(IsRequired = true, Order = 14)]
    public EncryptionMethodEntry EncryptionMethod { get; set; }
    [DataMember(IsRequired = true, Order = 15)]
    public BackupMethodEntry BackupMethod { get; set; }
	}
}
