using System;

namespace Pelridor.Client.Common.Entities
{
	/// <summary>
	/// PostgreSQL database backed up by a backup set: the connection, either from its parts or as the
	/// advanced connection string typed in, and the local folder the dump is written to.
	/// </summary>
	[Serializable]
	public class PostgreSql
	{
		public string TmpFolder { get; set; }
		public string ConnectString { get; set; }
		public string ConnectStringAdvace { get; set; }
		public string Host { get; set; }
		public string Port { get; set; }
		public string User { get; set; }
		public string Password { get; set; }
		public string Database { get; set; }
		public string Schema { get; set; }
	}
}
