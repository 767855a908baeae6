/*
 * Reply holding the array of owner entries; the array stays null when its element is absent.
 */
using System.Runtime.Serialization;
using NLog;

namespace Pelridor.Common.Functionality.Repository.Sharing
{
  [DataContract]
  public class ResponseGetBriefcaseSharesOwnerList : Response
  {
    public ResponseGetBriefcaseSharesOwnerList()
    {
    }

    [DataMember(Order = 0)]
    public BriefcaseShareOwnerEntry[] Entries { get; set; }
	}
}
