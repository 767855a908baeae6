/*
 * Holds the scratch memory a PartialFileComparer works in, so one allocation can be handed to
 * successive comparers.
 */
using System;
using Pelridor.Properties;

namespace Pelridor.Client.FileSystem
{
	public class PartialComparerMemory
	{
		private static readonly int maxValue = 65536;
		
		/// <summary>
		/// For each header item position, counts how many candidate headers have each 16-bit value
		/// there; the 65536 rows cover every UInt16.
		/// </summary>
		internal UInt16[,] Headers;
		
		public byte[] Buffer;
		
		public PartialComparerMemory()
		{
			Headers = new UInt16[maxValue, Constants.MaxHeaderSize / Constants.HeaderItemSize];
			Buffer = new byte[Constants.PartialComparerBufferSize];
		}
		
		public int HeaderItemSize
		{
			get
			{
				return Constants.HeaderItemSize;
			}
		}
		
		public int MaxHeaderSize
		{
			get
			{
				return Constants.MaxHeaderSize;
			}
		}
		
		public int MaxValue
		{
			get
			{
				return maxValue;
			}
		}
		
		public int BufferSize
		{
			get
			{
				return Constants.PartialComparerBufferSize;
			}
		}
	}
}
