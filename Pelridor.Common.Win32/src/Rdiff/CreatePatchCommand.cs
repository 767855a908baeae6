/*
 * Applies an rdiff delta to a source file and writes the result to a patch file. Execute builds a
 * one-off command and passes it to the base class Execute. executeCommand does the work in process
 * through RdiffLibrary, getArguments gives the same inputs as a command line, and releaseResources
 * closes the native handles that executeCommand opened.
 */
using System.Threading;
namespace Pelridor.Common.Win32.Rdiff
{
    /// <summary>
    /// Represents a command to create a patch in RDiff format.
    /// </summary>
    public class CreatePatchCommand : RdiffCommand
    {
        #region Attributes
        private string sourceFilePath;
        private DeltaFile deltaFile;
        private PatchFile patchFile;
        /// <summary>
        /// Zero means not opened. releaseResources checks each handle against zero, so a run that
        /// stopped after opening only the source closes just that handle.
        /// </summary>
        private System.IntPtr sourceHandle;
        private System.IntPtr deltaHandle;
        private System.IntPtr patchHandle;
        #endregion

        #region Constructors
        /// <summary>
        /// Private, so a command is only ever built with its three paths.
        /// </summary>
        private CreatePatchCommand()
        {
            // not allowed
        }
        private CreatePatchCommand(string sourceFilePath, DeltaFile deltaFile, PatchFile patchFile)
        {
            this.sourceFilePath = sourceFilePath;
            this.deltaFile = deltaFile;
            this.patchFile = patchFile;
            this.sourceHandle = System.IntPtr.Zero;
            this.deltaHandle = System.IntPtr.Zero;
            this.patchHandle = System.IntPtr.Zero;
        }
        #endregion
        #region Operations
        internal override void releaseResources()
        {
            if (sourceHandle != System.IntPtr.Zero)
            {
                RdiffLibrary.CloseFile(sourceHandle);
            }
            if (deltaHandle != System.IntPtr.Zero)
            {
                RdiffLibrary.CloseFile(deltaHandle);
            }
            if (patchHandle != System.IntPtr.Zero)
            {
                RdiffLibrary.CloseFile(patchHandle);
            }
        }
        /// <summary>
        /// The source and delta files are opened for reading, then the patch file for writing. The
        /// first result other than RS_DONE ends the chain and becomes the command result, so a
        /// missing delta file skips both the patch open and CreatePatch. Closing is left to
        /// releaseResources.
        /// </summary>
        internal override RdiffCommandResult executeCommand()
        {
            RS_Result result = RdiffLibrary.OpenFileRead(sourceFilePath, out this.sourceHandle);
            if (result == RS_Result.RS_DONE)
            {
                result = RdiffLibrary.OpenFileRead(this.deltaFile.Path, out this.deltaHandle);
                if (result == RS_Result.RS_DONE)
                {
                    result = RdiffLibrary.OpenFileWrite(this.patchFile.Path, out this.patchHandle);
                    if (result == RS_Result.RS_DONE)
                    {
                        result = RdiffLibrary.CreatePatch(this.sourceHandle, this.deltaHandle, this.patchHandle);
                    }
                }
            }
            return new RdiffCommandResult(result);
        }
        /// <summary>
        /// Placeholders {0} to {2} take the source path, delta path and patch path, in the same
        /// order executeCommand uses them.
        /// </summary>
        internal override string getArguments()
        {
            return string.Format(
                Constants.RdiffCreatePatchCommandLineFormat,
                this.sourceFilePath, this.deltaFile.Path, this.patchFile.Path);
        }
        #endregion
        #region Attributes
        /// <summary>
        /// Command name from Constants, overriding the abstract Name of RdiffCommand.
        /// </summary>
        public override string Name
        {
            get
            {
                return Constants.RdiffCreatePatchCommandName;
            }
        }
        #endregion
        #region Static Operations
        /// <summary>
        /// Executes a command used to create a patch file.
        /// </summary>
        /// <param name="sourceFilePath">Source file path.</param>
        /// <param name="deltaFile">Delta file to use.</param>
        /// <param name="patchFile">Patch file to use.</param>
        /// <param name="useSeparateProcess">True, if rdiff must run in a separate process; False otherwise.</param>
        /// <param name="abortCommandEvent">Event used to know when the command must stop or not.</param>
        /// <returns>The command result.</returns>
        public static RdiffCommandResult Execute(string sourceFilePath,
                                                 DeltaFile deltaFile, PatchFile patchFile,
                                                 bool useSeparateProcess, ManualResetEvent abortCommandEvent)
        {
            CreatePatchCommand command;

            // A new instance per call keeps the handle fields of one run apart from any other run.
            command = new CreatePatchCommand(sourceFilePath, deltaFile, patchFile);
            return command.Execute(useSeparateProcess, abortCommandEvent);
        } 
        #endregion
    }
}
