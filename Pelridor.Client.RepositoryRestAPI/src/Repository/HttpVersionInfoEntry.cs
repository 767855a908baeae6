/*
 * Holds one version's identifier, creation date and size in a JSON-serializable form, copied from
 * the repository API's entry.
 */
using Pelridor.Client.RepositoryAPI.Repository;
using System;
using System.Runtime.Serialization;

namespace Pelridor.Client.RepositoryRestAPI.Repository
{
  [DataContract]
  public sealed class HttpVersionInfoEntry
  {
    private Guid versionUID;
    private DateTime versionCreationDate;
    private Int64 size;

    private HttpVersionInfoEntry()
      : base()
    {
    }

    /// <summary>
    /// Copies the three values at construction, so later changes to the source entry are not seen
    /// here.
    /// </summary>
    internal HttpVersionInfoEntry(VersionInfoEntry entry)
      : base()
    {
      versionUID = entry.VersionUID;
      versionCreationDate = entry.VersionCreationDate;
      size = entry.Size;
    }

    /// <summary>
    /// Members are serialized in Order 0 to 2: identifier, creation date, then size; the setters
    /// let the serializer fill them.
    /// </summary>
    [DataMember(Order = 0)]
    public Guid VersionUID
    {
      get
      {
        return versionUID;
      }
      set
      {
        versionUID = value;
      }
    }

    [DataMember(Order = 1)]
    public DateTime VersionCreationDate
    {
      get
      {
        return versionCreationDate;
      }
      set
      {
        versionCreationDate = value;
      }
    }

    [DataMember(Order = 2)]
    public Int64 Size
    {
      get
      {
        return size;
      }
      set
      {
        size = value;
      }
    }
  }
}
