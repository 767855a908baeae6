using System.Text;

namespace Pelridor.Client.Net.Repository.General
{
	/// <summary>
	/// Implements class which contains salts and passwords used to generate encryption keys in different places in code.
	/// </summary>
	internal class SecurityParameters
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="SecurityParameters"/> class.
		/// </summary>
		private SecurityParameters()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SecurityParameters"/> class.
		/// </summary>
		/// <param name="defaultEncryptionKeySalt">The default encryption key salt.</param>
		/// <param name="defaultEncryptionKeyPassword">The default encryption key password.</param>
		/// <param name="customEncryptionKeySalt">The custom encryption key salt.</param>
		/// <param name="sharedEncryptionKeySalt">The shared encryption key salt.</param>
		/// <param name="sharedEncryptionKeyPassword">The shared encryption key password.</param>
		public SecurityParameters(string defaultEncryptionKeySalt, string defaultEncryptionKeyPassword, string customEncryptionKeySalt, string sharedEncryptionKeySalt, string sharedEncryptionKeyPassword)
		{
			this.defaultEncryptionKeySalt = Encoding.UTF8.GetBytes(defaultEncryptionKeySalt);
			this.defaultEncryptionKeyPassword = Encoding.UTF8.GetBytes(defaultEncryptionKeyPassword);
			this.customEncryptionKeySalt = Encoding.UTF8.GetBytes(customEncryptionKeySalt);
			this.sharedEncryptionKeySalt = Encoding.UTF8.GetBytes(sharedEncryptionKeySalt);
			this.sharedEncryptionKeyPassword = Encoding.UTF8.GetBytes(sharedEncryptionKeyPassword);
		}

		private byte[] defaultEncryptionKeySalt;
		/// <summary>
		/// Gets the default encryption key salt.
		/// </summary>
		public byte[] DefaultEncryptionKeySalt
		{
			get { return defaultEncryptionKeySalt; }
		}

		private byte[] defaultEncryptionKeyPassword;
		/// <summary>
		/// Gets the default encryption key password.
		/// </summary>
		public byte[] DefaultEncryptionKeyPassword
		{
			get { return defaultEncryptionKeyPassword; }
		}

		private byte[] customEncryptionKeySalt;
		/// <summary>
		/// Gets the custom encryption key salt.
		/// </summary>
		public byte[] CustomEncryptionKeySalt
		{
			get { return customEncryptionKeySalt; }
		}

		private byte[] sharedEncryptionKeySalt;
		/// <summary>
		/// Gets the shared encryption key salt.
		/// </summary>
		public byte[] SharedEncryptionKeySalt
		{
			get { return sharedEncryptionKeySalt; }
		}

		private byte[] sharedEncryptionKeyPassword;
		/// <summary>
		/// Gets the shared encryption key password.
		/// </summary>
		public byte[] SharedEncryptionKeyPassword
		{
			get { return sharedEncryptionKeyPassword; }
		}
	}
}
