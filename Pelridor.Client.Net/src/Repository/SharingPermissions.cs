/*
 * Four flags for what a share allows: listing, reading, creating and deleting. They are set once
 * by the constructor and cannot change afterwards, since every field is readonly and only getters
 * are exposed.
 */
namespace Pelridor.Client.Net.Repository
{
	public class SharingPermissions
	{
		private readonly bool isListAllowed;
		private readonly bool isReadAllowed;
		private readonly bool isCreateAllowed;
		private readonly bool isDeleteAllowed;

		public SharingPermissions(bool isListAllowed, bool isReadAllowed, bool isCreateAllowed, bool isDeleteAllowed)
		{
			this.isListAllowed = isListAllowed;
			this.isReadAllowed = isReadAllowed;
			this.isCreateAllowed = isCreateAllowed;
			this.isDeleteAllowed = isDeleteAllowed;
		}

		public bool IsListAllowed
		{
			get { return isListAllowed; }
		}

		public bool IsReadAllowed
		{
			get { return isReadAllowed; }
		}

		public bool IsCreateAllowed
		{
			get { return isCreateAllowed; }
		}

		public bool IsDeleteAllowed
		{
			get { return isDeleteAllowed; }
		}
	}
}
