using System;
using System.Xml.Serialization;
using Pelridor.Common.Conversion;
using Pelridor.Common.Security;

namespace Pelridor.Common.Cryptography
{
    /// <summary>
    /// Represents an object that holds an encryption key and information about it (such as it's cipher type).
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(EmptyEncryptionKey))]
    [XmlInclude(typeof(CustomEncryptionKey))]
    [XmlInclude(typeof(SharedEncryptionKey))]
    [XmlInclude(typeof(DefaultEncryptionKey))]
    public abstract class EncryptionKey
    {
        private byte[] value;
        [NonSerializedAttribute]
        private string checksum;
        [NonSerializedAttribute]
        private Type cipherType;
        [NonSerializedAttribute]
        private EncryptionMethod encryptionMethod;

        /// <summary>
        /// Gets the type of cipher the key is to be used for.
        /// </summary>
        /// <returns>The cipher type.</returns>
        protected abstract Type getCipherType();

        protected abstract EncryptionMethod getEncryptionMethod();

        /// <summary>
        /// Initializes a new instance of the <see cref="EncryptionKey"/> class using the specified key value.
        /// </summary>
        /// <param name="value">The encryption key value.</param>
        protected EncryptionKey(byte[] value)
        {
            this.value = value;
            checksum = HexConverter.GetHexString(ArrayChecksum.Calculate(value));
            cipherType = getCipherType();
            encryptionMethod = getEncryptionMethod();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EncryptionKey"/> class.
        /// </summary>
        protected EncryptionKey() : this(new byte[0])
        {
        }

        /// <summary>
        /// Gets or sets the encryption key value.
        /// </summary>
        /// <value>
        /// The key value.
        /// </value>
        public byte[] Value
        {
            get { return value; }
            set { this.value = value; }
        }

        /// <summary>
        /// Gets or sets the encryption key checksum.
        /// </summary>
        /// <value>
        /// The key checksum.
        /// </value>
        public string Checksum
        {
            get 
            {
                // Create the new key checksum if it was not given
                if (checksum == null)
                {
                    checksum = HexConverter.GetHexString(ArrayChecksum.Calculate(value));
                }
                return checksum;
            }
            set { checksum = value; }
        }

        /// <summary>
        /// Gets or sets the type of the cipher.
        /// </summary>
        /// <value>
        /// The cipher type.
        /// </value>
        [XmlIgnore]
        public Type CipherType
        {
            get { return cipherType; }
            set { cipherType = value; }
        }

        /// <summary>
        /// Gets or sets the type of the encryption method.
        /// </summary>
        /// <value>
        /// The encryption method.
        /// </value>
        public EncryptionMethod EncryptionMethod
        {
            get { return encryptionMethod; }
            set { encryptionMethod = value; }
        }
    }
}
