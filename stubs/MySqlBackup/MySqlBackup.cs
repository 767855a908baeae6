// Stand-in for MySqlBackup.NET (the build for MySql.Data), which is not served. Only the members
// the client calls: the export hands on to the server's own mysqldump, with the connection that
// the command was given.
using System;
using System.Diagnostics;
using System.Reflection;

namespace MySql.Data.MySqlClient
{
    public class MySqlBackup : IDisposable
    {
        private readonly MySqlCommand command;

        public MySqlBackup(MySqlCommand command)
        {
            this.command = command;
        }

        /// <summary>
        /// Writes an SQL script of the connection's database to the file.
        /// </summary>
        public void ExportToFile(string filePath)
        {
            // An opened connection gives its string without the password; its settings keep it.
            MySqlConnectionStringBuilder settings = (MySqlConnectionStringBuilder)typeof(MySqlConnection)
                .GetProperty("Settings", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(command.Connection, null);
            string arguments = string.Format("--host=\"{0}\" --port={1} --user=\"{2}\" --routines --result-file=\"{3}\" \"{4}\"",
                settings.Server, settings.Port, settings.UserID, filePath, settings.Database);

            ProcessStartInfo start = new ProcessStartInfo("mysqldump", arguments)
            {
                UseShellExecute = false,
                RedirectStandardError = true
            };
            start.EnvironmentVariables["MYSQL_PWD"] = settings.Password ?? "";

            using (Process process = Process.Start(start))
            {
                string error = process.StandardError.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0)
                {
                    throw new InvalidOperationException("mysqldump: " + error);
                }
            }
        }

        public void Dispose()
        {
        }
    }
}
