namespace Pelridor.Common.Compression.LZ4
{
    /// <summary>
    /// An LZ4 block codec.
    /// </summary>
    public interface ILZ4Codec
    {
        /// <summary>
        /// Compresses the input into the output; returns the compressed length, or a value below 1 when the output is too small.
        /// </summary>
        int Encode(byte[] input, int inputOffset, int inputLength, byte[] output, int outputOffset, int outputLength);

        /// <summary>
        /// Decompresses the input into the output; returns the decompressed length, or a negative value on corrupt input.
        /// </summary>
        int Decode(byte[] input, int inputOffset, int inputLength, byte[] output, int outputOffset, int outputLength);
    }
}
