using System.Threading;
namespace Pelridor.Common.Win32.Rdiff
{
    /// <summary>
    /// Represents a command to create a signature in RDiff format.
    /// </summary>
    public class CreateSignatureCommand : RdiffCommand
    {
        #region Attributes
        private string sourceFilePath;
        private SignatureFile signatureFile;
        private int blockSize;
        private System.IntPtr sourceHandle;
        private System.IntPtr signatureHandle;
        #endregion

        #region Constructors
        private CreateSignatureCommand()
        {
            // not allowed
        }
        private CreateSignatureCommand(string sourceFilePath, SignatureFile signatureFile, int blockSize)
        {
            this.sourceFilePath = sourceFilePath;
            this.signatureFile = signatureFile;
            this.blockSize = blockSize;
            this.sourceHandle = System.IntPtr.Zero;
            this.signatureHandle = System.IntPtr.Zero;
        }
        #endregion
        #region Operations
        internal override void releaseResources()
        {
            if (sourceHandle != System.IntPtr.Zero)
            {
                RdiffLibrary.CloseFile(sourceHandle);
            }
            if (signatureHandle != System.IntPtr.Zero)
            {
                RdiffLibrary.CloseFile(signatureHandle);
            }
        }
        internal override RdiffCommandResult executeCommand()
        {
            RS_Result result = RdiffLibrary.OpenFileRead(sourceFilePath, out this.sourceHandle);
            if (result == RS_Result.RS_DONE)
            {
                result = RdiffLibrary.OpenFileWrite(this.signatureFile.Path, out this.signatureHandle);
                if (result == RS_Result.RS_DONE)
                {
                    result = RdiffLibrary.CreateSignature(this.sourceHandle, this.signatureHandle);
                }
            }
            return new RdiffCommandResult(result);
        }
        internal override string getArguments()
        {
            return string.Format(
                Constants.RdiffCreateSignatureCommandLineFormat,
                this.sourceFilePath, this.signatureFile.Path, this.blockSize);
        }
        #endregion
        #region Attributes
        public override string Name
        {
            get
            {
                return Constants.RdiffCreateSignatureCommandName;
            }
        }
        #endregion
        #region Static Operations
        /// <summary>
        /// Executes a command used to create a signature file.
        /// </summary>
        /// <param name="sourceFilePath">Source file path.</param>
        /// <param name="signatureFile">Signature file to use.</param>
        /// <param name="blockSize">Block size to use.</param>
        /// <param name="useSeparateProcess">True, if rdiff must run in a separate process; False otherwise.</param>
        /// <param name="abortCommandEvent">Event used to know when the command must stop or not.</param>
        /// <returns>The command result.</returns>
        public static RdiffCommandResult Execute(string sourceFilePath, 
                                                 SignatureFile signatureFile, int blockSize,
                                                 bool useSeparateProcess, ManualResetEvent abortCommandEvent)
        {
            CreateSignatureCommand command;

            command = new CreateSignatureCommand(sourceFilePath, signatureFile, blockSize);
            return command.Execute(useSeparateProcess, abortCommandEvent);
        }
        #endregion
    }
}
