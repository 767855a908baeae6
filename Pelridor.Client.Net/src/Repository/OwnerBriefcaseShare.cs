/*
 * A share as seen by its owner, carrying the member it goes to, the shared path, and its creation
 * and optional expiration dates. Both constructors take UTC dates and store them in local time,
 * and the entry constructor forwards each field of the owner entry to the first constructor.
 */
using System;
using Pelridor.Common.Functionality.Repository.Sharing;

namespace Pelridor.Client.Net.Repository
{
	public class OwnerBriefcaseShare : BriefcaseShare
	{
		private DateTime creationDate;
		private string memberName;
		private string sharedPath;
		private DateTime? expirationDate;

		internal OwnerBriefcaseShare(Guid shareUID, string shareName, DateTime creationDateUTC, string memberName,
			string sharedPath, DateTime? expirationDateUTC, SharingPermissionsEntry permissionsEntry)
			: base(shareUID, shareName, permissionsEntry)
		{
			// ToLocalTime converts according to the value's Kind; a value of Unspecified kind is
			// treated as UTC.
			creationDate = creationDateUTC.ToLocalTime();
			this.memberName = memberName;
			this.sharedPath = sharedPath;

			// A missing expiration stays null rather than being converted into a default date.
			if (expirationDateUTC != null)
				expirationDate = expirationDateUTC.Value.ToLocalTime();
			else
				expirationDate = null;
		}

		internal OwnerBriefcaseShare(BriefcaseShareOwnerEntry entry)
			: this(entry.ShareUID, entry.ShareName, entry.CreationDateUTC,
			entry.MemberName, entry.SharedPath, entry.ExpirationDateUTC, entry.Permissions)
		{ }

		public DateTime CreationDate
		{
			get { return creationDate; }
		}

		public string MemberName
		{
			get { return memberName; }
		}

		public string SharedPath
		{
			get { return sharedPath; }
		}

		public DateTime? ExpirationDate
		{
			get { return expirationDate; }
		}
	}
}
