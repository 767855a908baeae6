/*
 * Builds the fixed 16-byte finder request packet: zeros except for the bytes set below. Each read
 * of RequestBytes allocates a new array, so a caller may change the result without affecting later
 * reads.
 */
using System;

namespace Pelridor.Client.Common
{

    internal class FinderRequest
    {
        static readonly int length = 16;

        public FinderRequest()
        {
        }

        public byte[] RequestBytes
        {
            get 
            {
                var buffer = new byte[length];

                buffer[6] = Convert.ToByte('C');
                buffer[7] = Convert.ToByte('l');
                buffer[10] = 1;
                buffer[14] = (byte)0x25;
                buffer[15] = (byte)0x04;

                return buffer;
            }
        }
    }

}
