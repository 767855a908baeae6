/*
 * Holds the encryption method for a briefcase share together with its key salt and password. Both
 * strings are turned into UTF-8 bytes at construction.
 */
using System.Text;
using Pelridor.Common.Cryptography;

namespace Pelridor.Client.Net.Repository.Sharing
{
	internal class BriefcaseShareEncryptionSettings
	{
		private EncryptionMethod encryptionMethod;
		private byte[] encryptionKeySalt;
		private byte[] encryptionKeyPassword;

		private BriefcaseShareEncryptionSettings()
		{
		}

		public BriefcaseShareEncryptionSettings(EncryptionMethod encryptionMethod,
			string encryptionKeySalt, string encryptionKeyPassword)
		{
			this.encryptionMethod = encryptionMethod;
			// A null string makes Encoding.UTF8.GetBytes throw ArgumentNullException, and an empty
			// one gives an empty array. The getters return these arrays themselves, not copies.
			this.encryptionKeySalt = Encoding.UTF8.GetBytes(encryptionKeySalt);
			this.encryptionKeyPassword = Encoding.UTF8.GetBytes(encryptionKeyPassword);
		}

		public EncryptionMethod EncryptionMethod
		{
			get { return encryptionMethod; }
		}

		public byte[] EncryptionKeySalt
		{
			get { return encryptionKeySalt; }
		}

		public byte[] EncryptionKeyPassword
		{
			get { return encryptionKeyPassword; }
		}
	}
}
