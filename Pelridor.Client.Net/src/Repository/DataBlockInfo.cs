/*
 * Names a data block by its user container and identifier; PartId starts at 0, and only internal
 * code can change it later.
 */
using System;

namespace Pelridor.Client.Net.Repository
{
	public class DataBlockInfo
	{
		private readonly string userContainerName;
		private readonly Guid dataBlockUID;

		private DataBlockInfo()
		{
		}

		public DataBlockInfo(string userContainerName, Guid dataBlockUID)
		{
			this.userContainerName = userContainerName;
			this.dataBlockUID = dataBlockUID;

			PartId = 0;
		}

		public string UserContainerName
		{
			get { return userContainerName; }
		}

		public Guid DataBlockUID
		{
			get { return dataBlockUID; }
		}

		internal int PartId { get; set; }
	}
}
