using Pelridor.Common.Compression.LZ4;

namespace Pelridor.Common.Win32.LZ4
{
    /// <summary>
    /// The fast LZ4 codec (block format), handing on to K4os.Compression.LZ4.
    /// </summary>
    public class LZ4CodecFast : ILZ4Codec
    {
        public int Encode(byte[] input, int inputOffset, int inputLength, byte[] output, int outputOffset, int outputLength)
        {
            return K4os.Compression.LZ4.LZ4Codec.Encode(input, inputOffset, inputLength, output, outputOffset, outputLength);
        }

        public int Decode(byte[] input, int inputOffset, int inputLength, byte[] output, int outputOffset, int outputLength)
        {
            return K4os.Compression.LZ4.LZ4Codec.Decode(input, inputOffset, inputLength, output, outputOffset, outputLength);
        }
    }
}
