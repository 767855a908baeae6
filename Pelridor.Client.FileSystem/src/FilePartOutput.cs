/*
 * Holds a data block's encoded header, size and checksum together with the Guid of the block it
 * belongs to.
 */
using System;

namespace Pelridor.Client.FileSystem
{
	public class FilePartOutput : PartialFileDataBlock
	{
		private Guid dataBlockUID;

		private FilePartOutput()
		{
		}
		
		public FilePartOutput(Guid dataBlockUID, byte[] header, int partSize, byte[] partChecksum) :
			base(header, partSize, partChecksum)
		{
			this.dataBlockUID = dataBlockUID;
		}
		
		public Guid DataBlockUID
		{
			get { return dataBlockUID; }
		}
	}
}
