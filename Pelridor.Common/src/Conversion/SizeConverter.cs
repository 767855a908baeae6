namespace Pelridor.Common.Conversion
{
    /// <summary>
    /// Provides functionality necessary to convert various sizes.
    /// </summary>
    public static class SizeConverter
    {
        #region Public Methods

        /// <summary>
        /// Converts the bits into bytes.
        /// </summary>
        /// <param name="bitSize">The bit size.</param>
        /// <returns>The amount of bytes from the bit size.</returns>
        public static int BitsToBytes(int bitSize)
        {
            return bitSize / bitsInByte;
        }

        /// <summary>
        /// Converts the bytes into bits.
        /// </summary>
        /// <param name="byteSize">The byte size.</param>
        /// <returns>The amount of bits from the byte size.</returns>
        public static int BytesToBits(int byteSize)
        {
            return byteSize * bitsInByte;
        }

        #endregion

        #region Private Members

        private const int bitsInByte = 8;

        #endregion   
    }
}
