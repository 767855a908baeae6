/*
 * Reply carrying the encryption method, key salt and key password for a briefcase share. None is
 * IsRequired, so an absent element leaves its default, which is null for the strings.
 */
using System.Runtime.Serialization;
using NLog;
using Pelridor.Common.Functionality.Repository.General;

namespace Pelridor.Common.Functionality.Repository.Sharing
{
  [DataContract]
  public class ResponseGetBriefcaseShareEncryptionSettings : Response
  {
    public ResponseGetBriefcaseShareEncryptionSettings()
    {
    }

    [DataMember(Order = 0)]
    public EncryptionMethodEntry EncryptionMethod { get; set; }

    [DataMember(Order = 1)]
    public string EncryptionKeySalt { get; set; }

    [DataMember(Order = 2)]
    public string EncryptionKeyPassword { get; set; }
  }
}
