/*
 * Wraps the Windows data protection API at machine scope, so bytes protected here can be
 * unprotected by any process on the same machine that supplies the same entropy. Failures are
 * logged and turned into a null return instead of an exception. The hex helpers add a text layer
 * over the byte methods: UTF-8 for plain text and entropy, hex for the cipher text.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using NLog;
using Pelridor.Common.Conversion;
using Pelridor.Properties;

namespace Pelridor.Common.Cryptography
{
	public static class LocalMachineEncryption
	{
        private static Logger nlogger = LogManager.GetCurrentClassLogger();

        // --------------------------------------------------------------------

		public static byte[] Encrypt(byte[] plainText, byte[] entropy)
		{
			byte[] cipherText = null;
			
			try
			{
				cipherText = ProtectedData.Protect(plainText, entropy, DataProtectionScope.LocalMachine);
			}
			catch (Exception e)
			{
				// Every exception is swallowed here, so a null return is the only sign of failure
				// a caller gets.
				nlogger.ErrorException(GlobalResources.UnableToLocalMachineEncryptFormat, e);
			}
			
			return cipherText;
		}

		public static byte[] Decrypt(byte[] cipherText, byte[] entropy)
		{
			byte[] plainText = null;
			
			try
			{
				plainText = ProtectedData.Unprotect(cipherText, entropy, DataProtectionScope.LocalMachine);
			}
			catch (Exception e)
			{
				nlogger.ErrorException(GlobalResources.UnableToLocalMachineDecryptFormat, e);
			}
			
			return plainText;
		}

		public static string EncryptHex(string plainText, string entropy)
		{
			string cipherTextHex = null;
			byte[] plainTextBytes = null, entropyBytes = null, cipherTextBytes = null;
			
			// A null argument stays null; a null plainText makes Protect fail and the method
			// returns null, while null entropy is accepted as no entropy.
			if (plainText != null) plainTextBytes = Encoding.UTF8.GetBytes(plainText);
			if (entropy != null) entropyBytes = Encoding.UTF8.GetBytes(entropy);
			cipherTextBytes = Encrypt(plainTextBytes, entropyBytes);
            if (cipherTextBytes != null) cipherTextHex = HexConverter.GetHexString(cipherTextBytes);
			
			return cipherTextHex;
		}

		public static string DecryptHex(string cipherText, string entropy)
		{
			string plainText = null;
			byte[] cipherTextBytes = null, entropyBytes = null, plainTextBytes = null;
			
			if (cipherText != null) cipherTextBytes = HexConverter.GetBytes(cipherText);
			// The entropy must be the same string that was given to EncryptHex, or Unprotect fails
			// and null is returned.
			if (entropy != null) entropyBytes = Encoding.UTF8.GetBytes(entropy);
			plainTextBytes = Decrypt(cipherTextBytes, entropyBytes);
            if (plainTextBytes != null) plainText = Encoding.UTF8.GetString(plainTextBytes);
			
			return plainText;
		}
	}
}
