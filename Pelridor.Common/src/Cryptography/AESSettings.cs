using System.Runtime.Serialization;
using System.Security.Cryptography;
using Pelridor.Common.Conversion;

namespace Pelridor.Common.Cryptography
{
    /// <summary>
    /// Represents an object that has settings for the AES algorithm.
    /// </summary>
    [DataContract]
    public class AESSettings
    {
        #region Constauctor

        private AESSettings()
        {
        }

        /// <summary>
        /// Creates a new instance of <see cref="AESSettings"/> with the specified properties.
        /// </summary>
        /// <param name="keySize">Size of the key (i.e. 128-bits).</param>
        /// <param name="blockSize">Size of the block (i.e. 128-bits).</param>
        /// <param name="cipherMode">The cipher mode (i.e. CipherMode.CBC).</param>
        /// <param name="paddingMode">The padding mode (i.e. PaddingMode.ISO10126).</param>
        /// <returns>An new instance of <see cref="AESSettings"/></returns>
        public static AESSettings Create(int keySize, int blockSize, CipherMode cipherMode, PaddingMode paddingMode)
        {
            AESSettings aesSettings = new AESSettings();
            aesSettings.KeySize = keySize;
            aesSettings.BlockSize = blockSize;
            aesSettings.CipherMode = cipherMode;
            aesSettings.PaddingMode = paddingMode;

            aesSettings.Key = new byte[SizeConverter.BitsToBytes(keySize)];
            RandomGenerator.GetBytes(aesSettings.Key);

            aesSettings.IV = new byte[SizeConverter.BitsToBytes(blockSize)];
            RandomGenerator.GetBytes(aesSettings.IV);

            return aesSettings;
        }

        #endregion

        #region DataMembers

        /// <summary>
        /// Gets or sets the size of the key.
        /// </summary>
        /// <value>
        /// The size of the key.
        /// </value>
        [DataMember(IsRequired = true, Order = 0)]
        public int KeySize { get; set; }

        /// <summary>
        /// Gets or sets the size of the block.
        /// </summary>
        /// <value>
        /// The size of the block.
        /// </value>
        [DataMember(IsRequired = true, Order = 1)]
        public int BlockSize { get; set; }

        /// <summary>
        /// Gets or sets the cipher mode.
        /// </summary>
        /// <value>
        /// The cipher mode.
        /// </value>
        [DataMember(IsRequired = true, Order = 2)]
        public CipherMode CipherMode { get; set; }

        /// <summary>
        /// Gets or sets the padding mode.
        /// </summary>
        /// <value>
        /// The padding mode.
        /// </value>
        [DataMember(IsRequired = true, Order = 3)]
        public PaddingMode PaddingMode { get; set; }

        /// <summary>
        /// Gets or sets the key.
        /// </summary>
        /// <value>
        /// The key.
        /// </value>
        [DataMember(IsRequired = true, Order = 4)]
        public byte[] Key { get; set; }

        /// <summary>
        /// Gets or sets the IV.
        /// </summary>
        /// <value>
        /// The IV.
        /// </value>
        [DataMember(IsRequired = true, Order = 5)]
        public byte[] IV { get; set; }

        #endregion
    }
}
