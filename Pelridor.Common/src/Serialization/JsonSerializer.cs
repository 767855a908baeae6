using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization.Json;
using System.Text;

namespace Pelridor.Common.Serialization
{
	/// <summary>
	/// JSON of the [DataContract] classes, as the backup server reads and writes it.
	/// </summary>
	public static class JsonSerializer
	{
		public static byte[] Serialize(object value, Type type)
		{
			using (MemoryStream stream = new MemoryStream())
			{
				new DataContractJsonSerializer(type).WriteObject(stream, value);
				return stream.ToArray();
			}
		}

		public static string SerializeAsText(object value, Type type)
		{
			return Encoding.UTF8.GetString(Serialize(value, type));
		}

		public static string SerializeAsText(object value)
		{
			return SerializeAsText(value, value.GetType());
		}

		public static object Deserialize(byte[] value, Type type)
		{
			using (MemoryStream stream = new MemoryStream(value))
			{
				return new DataContractJsonSerializer(type).ReadObject(stream);
			}
		}

		public static object DeserializeText(string value, Type type)
		{
			return Deserialize(Encoding.UTF8.GetBytes(value), type);
		}
	}

	/// <summary>
	/// Binary serialization of [Serializable] objects.
	/// </summary>
	public static class Serializer
	{
		public static byte[] ToByteBuffer(object value)
		{
			using (MemoryStream stream = new MemoryStream())
			{
				new BinaryFormatter().Serialize(stream, value);
				return stream.ToArray();
			}
		}

		public static object FromByteBuffer(byte[] buffer)
		{
			using (MemoryStream stream = new MemoryStream(buffer))
			{
				return new BinaryFormatter().Deserialize(stream);
			}
		}
	}
}
