// Stand-in for Devart dotConnect for PostgreSQL (Devart.Data.PostgreSql), which is not served.
// Only the members the client calls: the connection, command and reader hand on to Npgsql, and
// PgSqlDump hands on to PostgreSQL's own pg_dump.
using System;
using System.Data.Common;
using System.Diagnostics;
using System.IO;
using Npgsql;

namespace Devart.Common
{
    public enum DumpMode
    {
        Schema,
        Data,
        All
    }
}

namespace Devart.Data.PostgreSql
{
    [Flags]
    public enum PgSqlDumpObjects
    {
        None = 0,
        Database = 1,
        Domain = 2,
        Group = 4,
        Index = 8,
        Key = 16,
        Privelege = 32,
        Rule = 64,
        Schema = 128,
        Sequence = 256,
        Table = 512,
        Trigger = 1024,
        User = 2048,
        View = 4096
    }

    public class PgSqlConnection : IDisposable
    {
        internal readonly NpgsqlConnection Inner;
        internal readonly NpgsqlConnectionStringBuilder Settings;

        /// <summary>
        /// Takes the Devart form (host, user id, password, port, database, Initial Schema,
        /// Character Set) and keeps what Npgsql knows.
        /// </summary>
        public PgSqlConnection(string connectionString)
        {
            DbConnectionStringBuilder given = new DbConnectionStringBuilder { ConnectionString = connectionString };
            Settings = new NpgsqlConnectionStringBuilder();
            foreach (string key in given.Keys)
            {
                string value = Convert.ToString(given[key]);
                switch (key.ToLowerInvariant())
                {
                    case "host": case "server": Settings.Host = value; break;
                    case "port": Settings.Port = int.Parse(value); break;
                    case "user id": case "user": case "username": Settings.Username = value; break;
                    case "password": Settings.Password = value; break;
                    case "database": Settings.Database = value; break;
                    case "initial schema": case "schema": Settings.SearchPath = value; break;
                }
            }
            Inner = new NpgsqlConnection(Settings.ConnectionString);
        }

        public void Open() { Inner.Open(); }

        public void Close() { Inner.Close(); }

        public void Dispose() { Inner.Dispose(); }
    }

    public class PgSqlCommand : IDisposable
    {
        private readonly NpgsqlCommand inner;

        public PgSqlCommand(string commandText, PgSqlConnection connection)
        {
            inner = new NpgsqlCommand(commandText, connection.Inner);
        }

        public PgSqlDataReader ExecuteReader() { return new PgSqlDataReader(inner.ExecuteReader()); }

        public void Dispose() { inner.Dispose(); }
    }

    public class PgSqlDataReader : IDisposable
    {
        private readonly DbDataReader inner;

        internal PgSqlDataReader(DbDataReader inner) { this.inner = inner; }

        public bool Read() { return inner.Read(); }

        public object GetValue(int ordinal) { return inner.GetValue(ordinal); }

        public void Dispose() { inner.Dispose(); }
    }

    /// <summary>
    /// Writes an SQL script of the connection's database (or of one schema) with pg_dump.
    /// </summary>
    public class PgSqlDump
    {
        public PgSqlConnection Connection { get; set; }
        public string Schema { get; set; }
        public Devart.Common.DumpMode Mode { get; set; }
        public PgSqlDumpObjects ObjectTypes { get; set; }
        public bool IncludeDrop { get; set; }

        public void Backup(TextWriter writer)
        {
            NpgsqlConnectionStringBuilder settings = Connection.Settings;
            string arguments = string.Format("--host \"{0}\" --port {1} --username \"{2}\" --no-password{3}{4}{5} \"{6}\"",
                settings.Host, settings.Port, settings.Username,
                Mode == Devart.Common.DumpMode.Schema ? " --schema-only" : Mode == Devart.Common.DumpMode.Data ? " --data-only" : "",
                IncludeDrop ? " --clean" : "",
                string.IsNullOrEmpty(Schema) ? "" : " --schema \"" + Schema + "\"",
                settings.Database);

            ProcessStartInfo start = new ProcessStartInfo("pg_dump", arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            start.EnvironmentVariables["PGPASSWORD"] = settings.Password ?? "";

            using (Process process = Process.Start(start))
            {
                var error = process.StandardError.ReadToEndAsync();
                char[] buffer = new char[65536];
                int read;
                while ((read = process.StandardOutput.Read(buffer, 0, buffer.Length)) > 0)
                {
                    writer.Write(buffer, 0, read);
                }
                process.WaitForExit();
                if (process.ExitCode != 0)
                {
                    throw new InvalidOperationException("pg_dump: " + error.Result);
                }
            }
        }
    }
}
