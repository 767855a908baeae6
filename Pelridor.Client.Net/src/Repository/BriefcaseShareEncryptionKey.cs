/*
 * Pairs an encryption key with its salt; the public constructor sets both once and they are only
 * read afterwards.
 */
using Pelridor.Common.Cryptography;

namespace Pelridor.Client.Net.Repository
{
	public class BriefcaseShareEncryptionKey
	{
		private EncryptionKey encryptionKey;
		private byte[] keySalt;

		private BriefcaseShareEncryptionKey()
		{
		}

		public BriefcaseShareEncryptionKey(EncryptionKey encryptionKey, byte[] keySalt)
		{
			this.encryptionKey = encryptionKey;
			this.keySalt = keySalt;
		}

		public EncryptionKey EncryptionKey
		{
			get { return encryptionKey; }
		}

		public byte[] KeySalt
		{
			// The array itself is returned, so a caller that writes into it changes the salt held
			// here.
			get { return keySalt; }
		}
	}
}
