/*
 * Base for a briefcase share that holds its identifier, its name and the permissions copied out of
 * a sharing entry at construction. Subclasses pass these values in from their own server entries,
 * and all three are read-only afterwards.
 */
using System;
using Pelridor.Common.Functionality.Repository.Sharing;

namespace Pelridor.Client.Net.Repository
{
	public abstract class BriefcaseShare
	{
		private Guid shareUID;
		private string shareName;
		private SharingPermissions permissions;

		protected BriefcaseShare(Guid shareUID, string shareName, SharingPermissionsEntry permissionsEntry)
		{
			this.shareUID = shareUID;
			this.shareName = shareName;
			// The four flags are copied by value into a client-side SharingPermissions, so later
			// changes to the entry do not reach this share.
			permissions = new SharingPermissions(permissionsEntry.IsListAllowed, permissionsEntry.IsReadAllowed,
				permissionsEntry.IsCreateAllowed, permissionsEntry.IsDeleteAllowed);
		}

		public Guid ShareUID
		{
			get { return shareUID; }
		}

		public string ShareName
		{
			get { return shareName; }
		}

		public SharingPermissions Permissions
		{
			get { return permissions; }
		}
	}
}
