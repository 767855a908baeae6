using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;

namespace Pelridor.Common.Storage
{
	/// <summary>
	/// Where an account's data blocks are stored. The server sends it as JSON text with its type name.
	/// </summary>
	[DataContract]
	[KnownType(typeof(PelridorDataStoresProperties))]
	[KnownType(typeof(AmazonS3Properties))]
	[KnownType(typeof(OpenStackProperties))]
	public abstract class StorageProperties
	{
		private static DataContractJsonSerializer getSerializer()
		{
			return new DataContractJsonSerializer(typeof(StorageProperties));
		}

		/// <summary>
		/// Reads storage properties from their text; an empty text means the data stores on the repository's own host and port.
		/// </summary>
		public static StorageProperties Parse(string value)
		{
			if (string.IsNullOrEmpty(value))
			{
				return new PelridorDataStoresProperties() { Servers = new string[] { PelridorDataStoresProperties.AllInOneEndpointName } };
			}
			using (MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(value)))
			{
				return (StorageProperties)getSerializer().ReadObject(stream);
			}
		}

		public string GetAsString()
		{
			using (MemoryStream stream = new MemoryStream())
			{
				getSerializer().WriteObject(stream, this);
				return Encoding.UTF8.GetString(stream.ToArray());
			}
		}
	}

	[DataContract]
	public class PelridorDataStoresProperties : StorageProperties
	{
		public const string AllInOneEndpointName = "allInOne";

		[DataMember(Order = 0)]
		public string[] Servers { get; set; }

		[DataMember(Order = 1)]
		public Guid TokenUID { get; set; }

		/// <summary>
		/// Address of a data stores server: its endpoint name is a host name, or a host with a port, or a full address.
		/// </summary>
		public static Uri GetServerUri(string endpointName, string repositoryHost, Net.Protocol protocol)
		{
			Uri result;
			if (Uri.TryCreate(endpointName, UriKind.Absolute, out result) && (result.Scheme == Uri.UriSchemeHttp || result.Scheme == Uri.UriSchemeHttps))
			{
				return result;
			}
			string[] parts = endpointName.Split(':');
			int port = parts.Length > 1 ? Convert.ToInt32(parts[1]) : protocol.Port;
			string host = string.IsNullOrEmpty(parts[0]) ? repositoryHost : parts[0];
			return new UriBuilder(protocol.ToString(), host, port).Uri;
		}
	}

	[DataContract]
	public class AmazonS3Properties : StorageProperties
	{
		[DataMember(Order = 0)]
		public string RegionName { get; set; }

		[DataMember(Order = 1)]
		public string AccessKey { get; set; }

		[DataMember(Order = 2)]
		public string SecretAccessKey { get; set; }

		[DataMember(Order = 3)]
		public string SessionToken { get; set; }

		[DataMember(Order = 4)]
		public string BucketName { get; set; }
	}

	[DataContract]
	public class OpenStackProperties : StorageProperties
	{
		[DataMember(Order = 0)]
		public string ServerAddress { get; set; }

		[DataMember(Order = 1)]
		public string UserName { get; set; }

		[DataMember(Order = 2)]
		public string ApiKey { get; set; }

		[DataMember(Order = 3)]
		public string ContainerName { get; set; }
	}

	/// <summary>
	/// The storage properties of an account, one per storage.
	/// </summary>
	[CollectionDataContract]
	public class StoragePropertiesCollection : System.Collections.Generic.List<StorageProperties>
	{
	}

	/// <summary>
	/// Address of a regular data block on its storage.
	/// </summary>
	[DataContract]
	public class RegularDataBlockURL
	{
		[DataMember(Order = 0)]
		public string URL { get; set; }
	}

	/// <summary>
	/// Address of one data block of a partial version on its storage.
	/// </summary>
	[DataContract]
	public class PartialDataBlockURL
	{
		[DataMember(Order = 0)]
		public Guid DataBlockUID { get; set; }

		[DataMember(Order = 1)]
		public string URL { get; set; }
	}
}
