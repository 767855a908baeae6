/*
 * Finds the folders of the running assembly and the entry assembly, and derives hashes for
 * passwords, API keys and checksums. A plain password becomes a SHA-256 digest through
 * PasswordHash and the shared ArrayChecksum. ApiKey hands that digest to PasswordRFC2898, which
 * stretches it with Rfc2898DeriveBytes, using a timestamp string as salt. Checksum makes one-off
 * SHA-256 or MD5 digests, and ClassSerializable round-trips objects through a byte buffer.
 */
using System;
using System.Text;
using System.Reflection;
using System.Security.Cryptography;
using System.IO;

namespace Pelridor.Common.Runtime
{
	public struct CurrentAssembly
	{
		/// <summary>
		/// Uses the assembly that holds this code, whose folder can differ from the started
		/// executable's folder when this code is loaded as a library.
		/// </summary>
		public static string GetDirectory()
		{
			string _d= Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
			_d=Utils.DirectoryName.GetFullPath(_d);
			return _d;
		}
	}
	public struct CurrentProcess
	{
		public static string GetExecutionDirectory()
		{
			string _d= Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
			_d=Utils.DirectoryName.GetFullPath(_d);
			return _d;
		}
	}
}

namespace Pelridor.Common.Security
{
	public class ApiKey
	{
		private string timestamp;
		private string hash;

		private ApiKey()
		{
		}

		public ApiKey(string apiKey)
		{
			// Local-time ticks as a decimal string serve as the salt, so two keys made at
			// different ticks give different hashes; keep Timestamp to rebuild the hash later.
			timestamp=DateTime.Now.Ticks.ToString();
			hash = new PasswordRFC2898((new Password(apiKey)).HashAsBytes, timestamp).Value;
		}

		/// <summary>
		/// With the stored timestamp and the same key, this gives an equal HashAsString, which lets
		/// a caller check a presented key.
		/// </summary>
		public ApiKey(string apiKey, string timestamp)
		{
			this.timestamp=timestamp;
			hash = new PasswordRFC2898((new Password(apiKey)).HashAsBytes, timestamp).Value;
		}

		public string Timestamp
		{
			get { return timestamp; }
		}

		public string HashAsString
		{
			get { return hash; }
		}
	}
}

namespace Pelridor.Common.Security
{
	public static class ArrayChecksum
	{
		private static SHA256Managed checksum;

		static ArrayChecksum()
		{
			checksum = new SHA256Managed();
		}

		public static byte[] Calculate(byte[] data)
		{
			// One HashAlgorithm instance is shared across callers and is not built for concurrent
			// use, so calls are serialized on it.
			lock (checksum)
			{
				return checksum.ComputeHash(data, 0, data.Length);
			}
		}
	}
}

namespace Pelridor.Common.Security
{
	public class Checksum
	{
		private byte[] checksum;

		private static byte[] getData(string text)
		{
			return System.Text.Encoding.UTF8.GetBytes(text);
		}

		private Checksum()
		{
		}

		public static Checksum GetSHA256(byte[] data)
		{
			Checksum _c = new Checksum();
			using (SHA256Managed _h = new SHA256Managed())
			{
				_c.checksum = _h.ComputeHash(data);
			}
			return _c;
		}

		public static Checksum GetSHA256(string text)
		{
			return GetSHA256(getData(text));
		}

		public static Checksum GetMD5(byte[] data)
		{
			Checksum _c = new Checksum();
			using (MD5CryptoServiceProvider _h = new MD5CryptoServiceProvider())
			{
				_c.checksum = _h.ComputeHash(data);
			}
			return _c;
		}

		public static Checksum GetMD5(string text)
		{
			return GetMD5(getData(text));
		}

		public byte[] Value
		{
			get { return checksum; }
		}

		public string HexString
		{
			get { return Conversion.HexConverter.GetHexString(checksum); }
		}
	}
}

namespace Pelridor.Common.Security
{
    [Serializable]
	public class Password
	{
		private byte[] hash;

		private Password()
		{
		}

		/// <summary>
		/// Hashes the plain text here, while Create takes the hex text of an existing hash and does
		/// not hash it again.
		/// </summary>
		public Password(string password)
		{
			hash = PasswordHash.Create(password).Value;
		}

		public static Password Create(string passwordHash)
		{
			Password _p=new Password();
			_p.hash = new PasswordHash(passwordHash).Value;
			return _p;
		}

		public byte[] HashAsBytes
		{
			get { return hash; }
		}

		public string HashAsString
		{
			get { return Conversion.HexConverter.GetHexString(hash); }
		}
	}
}

namespace Pelridor.Common.Security
{
    [Serializable]
	public class PasswordHash
	{
		private byte[] value;

		private PasswordHash()
		{
		}

		public PasswordHash(byte[] passwordHash)
		{
			value = passwordHash;
		}

		public PasswordHash(string passwordHash)
		{
			value = Conversion.HexConverter.GetBytes(passwordHash);
		}

		public static PasswordHash Create(string password)
		{
			byte[] _hash = ArrayChecksum.Calculate(Encoding.UTF8.GetBytes(password));
			return new PasswordHash(_hash);
		}

		public byte[] Value
		{
			get { return value; }
		}
	}
}

namespace Pelridor.Common.Security
{
	public class PasswordRFC2898
	{
		private string value;

		private PasswordRFC2898()
		{
		}

		public PasswordRFC2898(byte[] passwordHash, string passwordSalt)
		{
			// The key material is the UTF-8 bytes of the hash's hex text rather than the raw
			// bytes, so a 32-byte SHA-256 digest feeds 64 bytes in.
			using (Rfc2898DeriveBytes _rb = new Rfc2898DeriveBytes(Encoding.UTF8.GetBytes(Common.Conversion.HexConverter.GetHexString(passwordHash)), Encoding.UTF8.GetBytes(passwordSalt), Constants.RFC2898PasswordIterations))
			{
				// The size constant is in bits, so it is converted to a byte count; the hex text
				// is then twice that many characters long.
				byte[] _b = _rb.GetBytes(Conversion.SizeConverter.BitsToBytes(Constants.RFC2898PasswordSize));
				value = Conversion.HexConverter.GetHexString(_b);
			}
		}

		public string Value
		{
			get { return value; }
		}
		
	}
}

namespace Pelridor.Common.Serialization
{
    [Serializable]
	public abstract class ClassSerializable
	{
		public byte[] Serialize()
		{
			return Serializer.ToByteBuffer(this);
		}

		public static ClassSerializable Deserialize(byte[] buffer)
		{
			ClassSerializable _value= null;
			try
			{
				// Any exception is swallowed, so a buffer that cannot be read, or that holds
				// something other than a ClassSerializable, yields null.
				_value= (ClassSerializable)Serializer.FromByteBuffer(buffer);
			}
			catch{}
			return _value;
		}
	}
}
