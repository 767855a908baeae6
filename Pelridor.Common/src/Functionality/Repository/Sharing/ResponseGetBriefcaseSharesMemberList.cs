/*
 * Reply holding the array of member entries; the array stays null when its element is absent.
 */
using System.Runtime.Serialization;
using NLog;

namespace Pelridor.Common.Functionality.Repository.Sharing
{
  [DataContract]
  public class ResponseGetBriefcaseSharesMemberList : Response
  {
    public ResponseGetBriefcaseSharesMemberList()
    {
    }

    [DataMember(Order = 0)]
    public BriefcaseShareMemberEntry[] Entries { get; set; }
	}
}
