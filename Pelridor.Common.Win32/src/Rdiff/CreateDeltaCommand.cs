/*
 * Creates an rdiff delta from a signature file and a source file and writes it to a delta file.
 * The static Execute builds a command and passes it to the base class Execute, which runs it
 * through a job. executeCommand and getArguments are two forms of the same work: in process
 * through RdiffLibrary, or as the arguments of a command line. releaseResources closes whatever
 * handles executeCommand opened.
 */
using System.Threading;
namespace Pelridor.Common.Win32.Rdiff
{
    /// <summary>
    /// Represents a command to create a delta in RDiff format.
    /// </summary>
    public class CreateDeltaCommand : RdiffCommand
    {
        #region Attributes
        private SignatureFile signatureFile;
        private string sourceFilePath;
        private DeltaFile deltaFile;
        /// <summary>
        /// Native handles, zero until opened. releaseResources closes only the non-zero ones, so it
        /// can run after a partial open.
        /// </summary>
        private System.IntPtr signatureHandle;
        private System.IntPtr sourceHandle;
        private System.IntPtr deltaHandle;
        #endregion
        #region Constructors
        /// <summary>
        /// Private, so a command is never built without its files.
        /// </summary>
        private CreateDeltaCommand()
        {
            // not allowed
        }
        private CreateDeltaCommand(SignatureFile signatureFile, string sourceFilePath, DeltaFile deltaFile)
        {
            this.signatureFile = signatureFile;
            this.sourceFilePath = sourceFilePath;
            this.deltaFile = deltaFile;
            this.sourceHandle = System.IntPtr.Zero;
            this.deltaHandle = System.IntPtr.Zero;
            this.signatureHandle = System.IntPtr.Zero;
        }
        #endregion
        #region Operations
        internal override void releaseResources()
        {
            if (signatureHandle != System.IntPtr.Zero)
            {
                RdiffLibrary.CloseFile(signatureHandle);
            }
            if (sourceHandle != System.IntPtr.Zero)
            {
                RdiffLibrary.CloseFile(sourceHandle);
            }
            if (deltaHandle != System.IntPtr.Zero)
            {
                RdiffLibrary.CloseFile(deltaHandle);
            }
        }
        /// <summary>
        /// Opens the signature file and the source file for reading and then the delta file for
        /// writing, stopping at the first result other than RS_DONE. That result, or the
        /// CreateDelta result, is wrapped and returned. The handles stay open here and are closed
        /// by releaseResources.
        /// </summary>
        internal override RdiffCommandResult executeCommand()
        {
            RS_Result result = RdiffLibrary.OpenFileRead(this.signatureFile.Path, out this.signatureHandle);
            if (result == RS_Result.RS_DONE)
            {
                result = RdiffLibrary.OpenFileRead(this.sourceFilePath, out this.sourceHandle);
                if (result == RS_Result.RS_DONE)
                {
                    result = RdiffLibrary.OpenFileWrite(this.deltaFile.Path, out this.deltaHandle);
                    if (result == RS_Result.RS_DONE)
                    {
                        result = RdiffLibrary.CreateDelta(this.signatureHandle, this.sourceHandle, this.deltaHandle);
                    }
                }
            }
            return new RdiffCommandResult(result);
        }
        /// <summary>
        /// Fills placeholders {0} to {2} with the signature path, source path and delta path.
        /// </summary>
        internal override string getArguments()
        {
            return string.Format(
                Constants.RdiffCreateDeltaCommandLineFormat,
                this.signatureFile.Path, this.sourceFilePath, this.deltaFile.Path);
        }
        #endregion
        #region Attributes
        /// <summary>
        /// Name reported for this command, taken from Constants.
        /// </summary>
        public override string Name
        {
            get
            {
                return Constants.RdiffCreateDeltaCommandName;
            }
        }
        #endregion
        #region Static Operations
        /// <summary>
        /// Executes a command used to create a delta file.
        /// </summary>
        /// <param name="signatureFile">Signature file to use.</param>
        /// <param name="sourceFilePath">Source file path.</param>
        /// <param name="deltaFile">Delta file to use.</param>
        /// <param name="useSeparateProcess">True, if rdiff must run in a separate process; False otherwise.</param>
        /// <param name="abortCommandEvent">Event used to know when the command must stop or not.</param>
        /// <returns>The command result.</returns>
        public static RdiffCommandResult Execute(SignatureFile signatureFile,
                                                 string sourceFilePath, DeltaFile deltaFile,
                                                 bool useSeparateProcess, ManualResetEvent abortCommandEvent)
        {
            CreateDeltaCommand command;

            // Each call builds a fresh command, so the handle fields are never shared between
            // runs.
            command = new CreateDeltaCommand(signatureFile, sourceFilePath, deltaFile);
            return command.Execute(useSeparateProcess, abortCommandEvent);
        }
        #endregion
    }
}
