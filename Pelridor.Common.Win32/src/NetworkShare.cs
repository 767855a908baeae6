/*
 * Manages one network path by running an external command-line program. The constructor stores the
 * path and credentials; Connect runs a delete command and then a create command and records
 * whether the create succeeded; Disconnect runs the delete only after a successful Connect.
 * Arguments come from format strings in Constants, with values passed through escapeArgument and
 * quoteArgument. Two listing methods run the same program with "view" arguments, read its standard
 * output line by line and pick names out of the text. Most failures are logged through the static
 * logger instead of thrown.
 */
using System;
using System.Collections;
using System.IO;
using System.Diagnostics;
using System.Text.RegularExpressions;

namespace Pelridor.Common.Win32
{
    /// <summary>
    /// Represents a network share used to access files and directories on another computer.
    /// </summary>
    public class NetworkShare
    {
        #region Attributes
        private string networkPath;
        private string userName;
        private string password;
        /// <summary>
        /// True once a create command has exited with code 0, and cleared by Disconnect. While it
        /// is set, Connect runs neither command.
        /// </summary>
        private bool isCreated;
        #endregion

        #region Constructors
        /// <summary>
        /// Sets the logger declared at the end of the class; the operations log through it.
        /// </summary>
        static NetworkShare()
        {
            nlogger = NLog.LogManager.GetCurrentClassLogger();
        }
        /// <summary>
        /// Private, so an instance can only be built through the public constructor, which takes a
        /// path.
        /// </summary>
        private NetworkShare()
        {
            // not allowed
        }
        #endregion

        #region Operations
        /// <summary>
        /// Escapes a value by the usual Windows command-line rules. Each run of backslashes before
        /// a double quote is doubled and the quote gets a backslash, so ab"c becomes ab\"c and x\"
        /// becomes x\\\". A trailing run of backslashes is also doubled, so dir\ becomes dir\\,
        /// which keeps a closing quote added by quoteArgument from being escaped. Null or empty
        /// comes back unchanged.
        /// </summary>
        private static string escapeArgument(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }
            string escaped = Regex.Replace(value, @"(\\*)""", @"$1$1\""");
            return Regex.Replace(escaped, @"(\\+)$", @"$1$1");
        }
        /// <summary>
        /// Wraps the escaped value in double quotes, so a user name such as my user stays one
        /// argument. Null or empty comes back unchanged, so that slot in the formatted string is
        /// left empty rather than filled with a pair of quotes.
        /// </summary>
        private static string quoteArgument(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }
            return "\"" + escapeArgument(value) + "\"";
        }
        /// <summary>
        /// Runs the create command and returns true only when it exits with code 0; any start or
        /// read failure is logged and gives false. The network path is escaped but not quoted here,
        /// unlike the credentials.
        /// </summary>
        private bool createNetworkShare(string userName, string password)
        {
            bool result = false;

            try
            {
                using (Process process = new Process())
                {
                
                    process.StartInfo.FileName = Pelridor.Common.Win32.Constants.NetworkShareApplicationFileName;
                    // With no user name, the no-user format is used and the password is not passed
                    // at all.
                    if (false == string.IsNullOrEmpty(userName))
                    {
                        process.StartInfo.Arguments = string.Format(
                            Pelridor.Common.Win32.Constants.NetworkShareCreateCommandArgumentsFormat,
                            escapeArgument(this.networkPath),
                            quoteArgument(userName),
                            quoteArgument(password));
                    }
                    else
                    {
                        process.StartInfo.Arguments = string.Format(
                            Pelridor.Common.Win32.Constants.NetworkShareCreateNoUserCommandArgumentsFormat,
                            escapeArgument(this.networkPath));
                    }
                    process.StartInfo.CreateNoWindow = true;
                    process.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;

                    // Standard output must be redirected, with shell execution turned off, before
                    // StandardOutput can be read.
                    process.StartInfo.RedirectStandardOutput = true;
                    process.StartInfo.UseShellExecute = false;
                    process.Start();
                    // The whole output is read before waiting, because waiting first can block if
                    // the child fills the output pipe. The output is logged at error level
                    // whatever the exit code.
                    nlogger.Error(process.StandardOutput.ReadToEnd());
                    process.WaitForExit();

                    // 0 = Success
                    if (0 == process.ExitCode)
                    {
                        result = true;
                    }
                }
            }
            catch (Exception ex)
            {
                nlogger.ErrorException(ex.Message, ex);
            }

            return result;
        }
        /// <summary>
        /// Runs the delete command for the stored path without reading its output, and kills it if
        /// it has not exited within the timeout from Constants. Exceptions are logged and
        /// swallowed, so a failed delete never stops the caller.
        /// </summary>
        private void deleteNetworkShare()
        {
            try
            {
                // Start the child process
                using (Process process = new Process())
                {

                    process.StartInfo.FileName = Pelridor.Common.Win32.Constants.NetworkShareApplicationFileName;
                    process.StartInfo.Arguments = string.Format(
                        Pelridor.Common.Win32.Constants.NetworkShareDeleteCommandArgumentsFormat,
                        escapeArgument(this.networkPath));
                    process.StartInfo.CreateNoWindow = true;
                    process.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;

                    process.Start();
                    if (false == process.WaitForExit(Pelridor.Common.Win32.Constants.NetworkShareCommandTimeout))
                    {
                        // Kill the process because its taking + 3s and we need the application to respond quickly
                        process.Kill();
                    }
                }
            }
            catch (Exception ex)
            {
                nlogger.ErrorException(ex.Message, ex);
            }
        }
        #endregion
        #region Constructors
        /// <summary>
        /// Initializes some properties used internally in the object.
        /// </summary>
        /// <param name="networkPath">Network path to manage.</param>
        /// <param name="userName">Username used on <paramref name="networkPath"/>.</param>
        /// <param name="password">Password associated with <paramref name="userName"/> and used on <paramref name="networkPath"/>.</param>
        public NetworkShare(string networkPath, string userName, string password)
        {
            // Trailing backslashes are removed, so \\srv\share\ is stored as \\srv\share and
            // escapeArgument never doubles them. A null path throws here.
            if (networkPath.EndsWith("\\"))
            {
                networkPath = networkPath.TrimEnd('\\');
            }

            this.networkPath = networkPath;
            this.userName = userName;
            this.password = password;
            this.isCreated = false;
        }
        #endregion
        #region Operations
        /// <summary>
        /// Connects the network share.
        /// </summary>
        /// <returns>True if the connection was successful; False otherwise.</returns>
        public bool Connect()
        {
            // Runs only when not yet connected. The delete always runs first and its outcome is
            // ignored; the flag then takes the create result, so a failed Connect can be retried.
            if (false == this.isCreated)
            {
                deleteNetworkShare();
                this.isCreated = createNetworkShare(userName, password);
                return this.isCreated;
            }
            // already connected
            return true;
        }
        /// <summary>
        /// Disconnects the network share.
        /// </summary>
        public void Disconnect()
        {
            // Does nothing unless Connect succeeded. The flag is cleared even if the delete
            // command fails, since deleteNetworkShare reports nothing back.
            if (this.isCreated)
            {
                this.deleteNetworkShare();
                this.isCreated = false;
            }
        }
        /// <summary>
        /// Gets the list of computers in the current domain.
        /// </summary>
        /// <returns>List of computers in the current domain.</returns>
        public ArrayList GetComputersInTheCurrentDomain()
        {
            // The list holds strings. It is empty when no line matches, and may be partial if
            // reading fails partway through.
            ArrayList result = new ArrayList();
            using (Process process = new Process())
            {

                // The computers are read from the net view command output.
                process.StartInfo.FileName = Pelridor.Common.Win32.Constants.NetworkShareApplicationFileName;
                process.StartInfo.Arguments = "view";
                process.StartInfo.CreateNoWindow = true;
                process.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;

                //If you want to read the process output
                process.StartInfo.RedirectStandardOutput = true;
                process.StartInfo.UseShellExecute = false;

                process.StartInfo.RedirectStandardError = true;
                // Start sits outside the try, so a failure to launch the program propagates to the
                // caller instead of being logged.
                process.Start();
                try
                {
                    //Read the output of the command
                    using (StreamReader myStreamReader = new StreamReader(process.StandardOutput.BaseStream, process.StandardOutput.CurrentEncoding))
                    {
                        string line;
                        while ((line = myStreamReader.ReadLine()) != null)
                        {
                            // Only lines that start with a backslash are taken as entries. The
                            // name runs up to the first space, so \\HOST1   Office PC gives
                            // \\HOST1; a line with no space is kept whole.
                            if (line.StartsWith("\\"))
                            {
                                string nameOfComputer = line.IndexOf(" ") < 0 ? line : line.Substring(0, line.IndexOf(" "));
                                result.Add(nameOfComputer);
                            }

                        }

                    }
                }
                catch (Exception ex)
                {
                    // Logs the innermost exception; whatever was read before the failure is still
                    // returned.
                    nlogger.ErrorException(ex.GetBaseException().Message, ex.GetBaseException());
                }
                // Waits only after the output has been read to the end; a process still running
                // after the timeout is killed before the method returns.
                if (false == process.WaitForExit(Pelridor.Common.Win32.Constants.NetworkShareCommandTimeout))
                {
                    process.Kill();
                }
                return result;
            }
        }
        /// <summary>
        /// Gets the shared folders from computer.
        /// </summary>
        /// <param name="computerIp">Address of the computer.</param>
        /// <returns></returns>
        public ArrayList GetSharedFoldersFromComputer(string computerIp)
        {
            ArrayList result = new ArrayList();
            using (Process process = new Process())
            {

                process.StartInfo.FileName = Pelridor.Common.Win32.Constants.NetworkShareApplicationFileName;
                // The address is escaped and quoted; an empty or null value leaves just "view " as
                // the arguments.
                process.StartInfo.Arguments = "view " + quoteArgument(computerIp);
                process.StartInfo.CreateNoWindow = true;
                process.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                process.StartInfo.RedirectStandardOutput = true;
                process.StartInfo.UseShellExecute = false;
                process.StartInfo.RedirectStandardError = true;
                process.Start();

                try
                {
                    //Read the output of the command
                    using (StreamReader myStreamReader = new StreamReader(process.StandardOutput.BaseStream, process.StandardOutput.CurrentEncoding))
                    {
                        // Entries are read only after the first line containing a dashed
                        // separator, which skips the header lines above it.
                        bool beginReadingLines = false;

                        string line;
                        while ((line = myStreamReader.ReadLine()) != null)
                        {
                            if (line.Contains("--------"))
                            {
                                beginReadingLines = true;
                            }
                            else
                            {
                                // An entry must contain two consecutive spaces, and the name is
                                // the text before the first such pair. So Docs  Disk gives Docs,
                                // while a single space inside a name is kept, as in My Docs  Disk
                                // giving My Docs. Lines without a double space are skipped.
                                if ((beginReadingLines) && (line.Contains("  ")))
                                {
                                    string nameOfComputer = line.Substring(0, line.IndexOf("  "));
                                    result.Add(nameOfComputer);
                                }
                            }
                        }

                    }
                }
                catch (Exception ex)
                {
                    nlogger.ErrorException(ex.GetBaseException().Message, ex.GetBaseException());
                }
                if (false == process.WaitForExit(Pelridor.Common.Win32.Constants.NetworkShareCommandTimeout))
                {
                    process.Kill();
                }
                return result;
            }
        } 
        #endregion
        #region Attributes
        /// <summary>
        /// Set once by the static constructor.
        /// </summary>
        private static NLog.Logger nlogger;
        #endregion
    }
}
