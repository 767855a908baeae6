/*
 * Holds the client's fixed branding, service and network settings as read-only static properties,
 * each filled once by a static constructor, and rebuilds stored images and icons from text.
 * BrandServers supplies a semicolon-separated address string. RepositoryHosts splits it into a
 * list on first use and picks a random starting index, so separate client instances spread across
 * the servers. GetNext then cycles through that list in order. Because every value is set in a
 * static constructor, a parse failure or an empty host list surfaces as a
 * TypeInitializationException on first access to that class.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using Pelridor.Common.Utils;
using Pelridor.Properties;

namespace Pelridor.Client.GlobalSettings
{
	/// <summary>Parametry.</summary>
	public static class BrandParameters
	{
		public static string ConfigurationName { get; private set; }

		public static string BrandName { get; private set; }

		public static string ProductName { get; private set; }

		public static string WindowsServiceName { get; private set; }

		public static int WindowsServiceListeningPort { get; private set; }

		public static string WindowsApplicationName { get; private set; }

		public static string WindowsApplicationFileName { get; private set; }

		public static string WindowsApplicationId { get; private set; }

		public static string RepositoryRestApiServiceName { get; private set; }

		public static string UserProfileDirectoryName { get; private set; }

		public static string EventLogName { get; private set; }

		public static string WindowsServerMinLicenseType { get; private set; }

		public static string VSSsuffix { get; private set; }

		public static string MC_Address { get; private set; }

		public static Pelridor.Common.Net.AuthenticationMode AuthenticationMode { get; private set; }

		public const string ProductNameConst = "Valdaza Client API";

		/// <summary>The backup types a licence level offers; Soho, Standard and Advanced give a new copy on each use.</summary>
		public class BackupTypeOn
		{
			public bool File { get; set; }
			public bool MsSql { get; set; }
			public bool FireBird { get; set; }
			public bool MySQL { get; set; }
			public bool PostgreSQL { get; set; }
			public bool Exchange { get; set; }
			public bool MsOutlook { get; set; }
			public bool HyperV { get; set; }
			public bool Raw { get; set; }
			public bool SystemState { get; set; }
			public bool Ftp { get; set; }
			public bool NetPaths { get; set; }
			public bool PrePost { get; set; }
			public bool EvteToType { get; set; }
		}

		public static BackupTypeOn Soho
		{
			get { return new BackupTypeOn { File = true, MsOutlook = true, NetPaths = true }; }
		}

		public static BackupTypeOn Standard
		{
			get { return new BackupTypeOn { File = true, MsSql = true, FireBird = true, MySQL = true, PostgreSQL = true, MsOutlook = true, Ftp = true, NetPaths = true, PrePost = true }; }
		}

		public static BackupTypeOn Advanced
		{
			get { return new BackupTypeOn { File = true, MsSql = true, FireBird = true, MySQL = true, PostgreSQL = true, Exchange = true, MsOutlook = true, HyperV = true, Raw = true, SystemState = true, Ftp = true, NetPaths = true, PrePost = true, EvteToType = true }; }
		}

		/// <summary>
		/// Runs once before first use. int.Parse and Enum.Parse here throw if their text is not a
		/// number or not a member name of AuthenticationMode, and that leaves the whole class
		/// unusable.
		/// </summary>
		static BrandParameters()
		{
			ConfigurationName = "ValdazaAPI";
			BrandName = "valdaza";
			// ProductNameConst is compiled into callers as a literal, while ProductName is read at
			// run time; both hold the same text here.
			ProductName = BrandParameters.ProductNameConst;
			VSSsuffix = "BM";
			WindowsServiceName = "";
			WindowsServiceListeningPort = int.Parse("8911");
			WindowsApplicationName = "";
			WindowsApplicationFileName = "";
			WindowsApplicationId = "C26E4903-4A06-451A-AA8C-60DCB43F56BE";
			RepositoryRestApiServiceName = "Pelridor Repository REST API Service";
			UserProfileDirectoryName = "Valdaza Archiwizacja Online";
			EventLogName = "Valdaza Archiwizacja Online";
			WindowsServerMinLicenseType = "Advanced";
			MC_Address = "";
			AuthenticationMode = (Pelridor.Common.Net.AuthenticationMode)Enum.Parse(typeof(Pelridor.Common.Net.AuthenticationMode), "Standard");
		}
	}

	/// <summary>Adresy serwerów.</summary>
	public static class BrandServers
	{
		/// <summary>
		/// A semicolon-separated list of base addresses, read by RepositoryHosts, which skips empty
		/// entries, so a trailing semicolon does no harm.
		/// </summary>
		public static string RepositoryHosts { get; private set; }

		public static bool SelfSignedCertificate { get; private set; }

		/// <summary>The appSettings key that overrides RepositoryHosts.</summary>
		public const string RepositoryHostsSettingName = "RepositoryHosts";

		static BrandServers()
		{
			RepositoryHosts = "https://repo1.storage-vendor.example/JsonRepositoryService.svc/;https://repo2.storage-vendor.example/JsonRepositoryService.svc/";
			// The running program's .exe.config may point the client at other hosts, in the same
			// semicolon-separated form.
			string configuredHosts = System.Configuration.ConfigurationManager.AppSettings[RepositoryHostsSettingName];
			if (!string.IsNullOrEmpty(configuredHosts))
				RepositoryHosts = configuredHosts;
			SelfSignedCertificate = bool.Parse("false");
		}
	}

	/// <summary>Adresy URI.</summary>
	public static class BrandUrls
	{
		public static string Main { get; private set; }

		public static string Registration { get; private set; }

		public static string AccountModificationBasic { get; private set; }

		public static string AccountModificationStandard { get; private set; }

		public static string AccountModificationAdvanced { get; private set; }

		public static string PasswordReminder { get; private set; }

		public static string Help { get; private set; }

		public static string ApplicationManifest { get; private set; }

		public static string ApplicationSetup { get; private set; }

		public static string ApplicationUpdater { get; private set; }

		public static string ApplicationPackage { get; private set; }

		public static string PasswordModification { get; private set; }

		public static string ErrorReporting { get; private set; }

		/// <summary>The appSettings key that overrides ErrorReporting.</summary>
		public const string ErrorReportingSettingName = "ErrorReporting";

		static BrandUrls()
		{
			Main = "https://panel.storage-vendor.example";
			Registration = "http://storage-vendor.example/trial.html";
			AccountModificationBasic = "http://storage-vendor.example/contact.html";
			AccountModificationStandard = "http://storage-vendor.example/contact.html";
			AccountModificationAdvanced = "http://storage-vendor.example/contact.html";
			PasswordReminder = "https://panel.storage-vendor.example/simple_user/forgotPass";
			Help = "http://storage-vendor.example/contact.html";
			ApplicationManifest = "https://panel.storage-vendor.example/manifest/windows";
			ApplicationSetup = "https://panel.storage-vendor.example/setup/windows";
			ApplicationUpdater = "https://panel.storage-vendor.example/updater/windows";
			ApplicationPackage = "https://panel.storage-vendor.example/package/windows";
			PasswordModification = "";
			ErrorReporting = "http://logs.storage-vendor.example/new_log/";
			// The running program's .exe.config may send error reports to another address.
			string configuredErrorReporting = System.Configuration.ConfigurationManager.AppSettings[ErrorReportingSettingName];
			if (!string.IsNullOrEmpty(configuredErrorReporting))
				ErrorReporting = configuredErrorReporting;
		}
	}

	/// <summary>Lista serwerów repozytorium.</summary>
	public static class RepositoryHosts
	{
		/// <summary>
		/// The index of the address that the next GetNext call returns. Once the constructor has
		/// run it always lies between 0 and list.Count-1, and GetNext changes it only under the
		/// lock.
		/// </summary>
		private static int currentHost;
		private static List<Uri> list;

		static RepositoryHosts()
		{
			if (!string.IsNullOrEmpty(BrandServers.RepositoryHosts)) {
				list = new List<Uri>();
				// Ticks modulo int.MaxValue always fits in an int, so Convert.ToInt32 cannot
				// overflow.
				var randomizer = new Random(Convert.ToInt32(DateTime.Now.Ticks % int.MaxValue));
				string[] hosts = BrandServers.RepositoryHosts.Split(TextSeparators.SemicolonChar);
				// Each non-empty entry must be an absolute URI; otherwise the Uri constructor
				// throws during type initialisation.
				foreach (var host in hosts) {
					if (host != string.Empty)
						list.Add(new Uri(host));
				}
				if (list.Count != 0) {
					// Picks the starting host at random: with two hosts and Next returning 7, 7 %
					// 2 = 1, so the first call returns the second address.
					currentHost = randomizer.Next(int.MaxValue) % list.Count;
				} else {
					throw new PelridorException(string.Format(Pelridor.Properties.GlobalResources.SERVER_HOSTS_LIST_EMPTY_FORMAT, BrandParameters.ProductName));
				}
			}
		}

		/// <summary>Adres serwera.</summary>
		public static Uri GetNext()
		{
			// Returns the current address and then advances round-robin. With three hosts and
			// currentHost at 2, it returns the third address and wraps currentHost to 0. Locking
			// the list stops two concurrent callers from reading the same index before it
			// advances.
			lock (list) {
				Uri currentItem = list[currentHost];
				if ((currentHost + 1) < list.Count) {
					currentHost++;
				} else {
					currentHost = 0;
				}
				return currentItem;
			}
		}

		/// <summary>Lista adresów repozytorium.</summary>
		public static Uri[] GetList()
		{
			// Returns a new array, so callers cannot alter the shared list. No lock is taken, and
			// the list is never changed after the constructor.
			return list.ToArray();
		}
	}

	static class Utils
	{
		/// <summary>
		/// Limits BinaryFormatter to the listed System.Drawing types before any object is created.
		/// </summary>
		private sealed class DrawingTypesBinder : SerializationBinder
		{
			private static readonly HashSet<string> allowedTypes = new HashSet<string> {
				"System.Drawing.Bitmap",
				"System.Drawing.Icon",
				"System.Drawing.Size",
				"System.Drawing.Imaging.Metafile"
			};

			public override Type BindToType(string assemblyName, string typeName)
			{
				// Returning null lets the formatter resolve a permitted type by its default rules.
				// The assembly name must begin with the System.Drawing simple name. Any other
				// type, including one nested inside an otherwise permitted object graph, raises
				// SerializationException.
				if (assemblyName != null && assemblyName.StartsWith("System.Drawing,", StringComparison.Ordinal) && allowedTypes.Contains(typeName))
					return null;
				throw new SerializationException(string.Format("Type '{0}' is not allowed.", typeName));
			}
		}

		private static object deserialize(string text)
		{
			// The text must be valid Base64, otherwise FormatException is thrown; the decoded
			// bytes are read as one serialised object graph.
			byte[] bytes = Convert.FromBase64String(text);
			using (var memoryStream = new MemoryStream(bytes)) {
				var format = new BinaryFormatter();
				format.Binder = new DrawingTypesBinder();
				return format.Deserialize(memoryStream);
			}
		}

		/// <summary>
		/// The cast throws InvalidCastException when the stored object is not an Image, for example
		/// a serialised Icon or Size.
		/// </summary>
		public static Image GetImage(string contents)
		{
			return (Image)deserialize(contents);
		}

		public static Icon GetIcon(string contents)
		{
			return (Icon)deserialize(contents);
		}

		/// <summary>
		/// A blank (fully transparent) 16x16 32-bit icon, written as an .ico file in memory.
		/// </summary>
		public static Icon GetBlankIcon()
		{
			const int size = 16;
			using (var stream = new MemoryStream())
			using (var writer = new BinaryWriter(stream)) {
				int imageLength = 40 + size * size * 4 + size * 4;
				writer.Write((short)0); writer.Write((short)1); writer.Write((short)1);
				writer.Write((byte)size); writer.Write((byte)size); writer.Write((byte)0); writer.Write((byte)0);
				writer.Write((short)1); writer.Write((short)32); writer.Write(imageLength); writer.Write(22);
				writer.Write(40); writer.Write(size); writer.Write(size * 2); writer.Write((short)1); writer.Write((short)32);
				writer.Write(0); writer.Write(size * size * 4 + size * 4); writer.Write(0); writer.Write(0); writer.Write(0); writer.Write(0);
				writer.Write(new byte[size * size * 4 + size * 4]);
				writer.Flush();
				stream.Position = 0;
				return new Icon(stream);
			}
		}
	}
}
