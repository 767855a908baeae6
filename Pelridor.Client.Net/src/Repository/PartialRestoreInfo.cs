/*
 * Holds what a partial restore needs: storage properties, the user container name, block
 * identifiers with their data and description sizes, and the total size and checksum. The
 * constructor copies the three arrays into lists, and the array properties return fresh copies, so
 * neither the caller's arrays nor the returned ones change the stored values.
 */
using System;
using System.Collections.Generic;
using Pelridor.Common.Storage;

namespace Pelridor.Client.Net.Repository
{
	public class PartialRestoreInfo
	{
		private List<Guid> dataBlocksUIDs;
		private List<long> dataSizes;
		private List<long> descriptionSizes;
		private StorageProperties storageProperties;
		private string userContainerName;
		private long size;
		private string checksum;

		private PartialRestoreInfo()
		{
		}

		public PartialRestoreInfo(StorageProperties storageProperties, string userContainerName, Guid[] dataBlocksUIDs,
			long[] dataSizes, long[] descriptionSizes, long size, string checksum)
		{
			this.storageProperties = storageProperties;
			this.userContainerName = userContainerName;
			// A null array makes these List constructors throw. The three arrays are kept in
			// separate lists, and their lengths are not compared here.
			this.dataBlocksUIDs = new List<Guid>(dataBlocksUIDs);
			this.dataSizes = new List<long>(dataSizes);
			this.descriptionSizes = new List<long>(descriptionSizes);
			this.size = size;
			this.checksum = checksum;
		}

		public StorageProperties StorageProperties
		{
			get { return storageProperties; }
		}

		public string UserContainerName
		{
			get { return userContainerName; }
		}

		public Guid[] DataBlocksUIDs
		{
			// Each read builds a new array, so repeated reads in a loop copy the list every time.
			get { return dataBlocksUIDs.ToArray(); }
		}

		public long[] DataSizes
		{
			get { return dataSizes.ToArray(); }
		}

		public long[] DescriptionSizes
		{
			get { return descriptionSizes.ToArray(); }
		}

		public long Size
		{
			get { return size; }
		}

		public string Checksum
		{
			get { return checksum; }
		}
	}
}
