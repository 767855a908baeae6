/*
 * A share as seen by a member, built from a member entry; it adds the owner's name to the base
 * identifier, name and permissions.
 */
using Pelridor.Common.Functionality.Repository.Sharing;

namespace Pelridor.Client.Net.Repository
{
	public class MemberBriefcaseShare : BriefcaseShare
	{
		private string ownerName;

		internal MemberBriefcaseShare(BriefcaseShareMemberEntry entry)
			: base(entry.ShareUID, entry.ShareName, entry.Permissions)
		{
			ownerName = entry.OwnerName;
		}

		public string OwnerName
		{
			get { return ownerName; }
		}
	}
}
