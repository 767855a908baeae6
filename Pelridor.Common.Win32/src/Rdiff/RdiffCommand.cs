/*
 * Base class for rdiff operations. Each subclass supplies executeCommand, releaseResources and
 * getArguments, and the shared Execute runs the command through a job and logs any failed result
 * with its error. Only separate-process execution is accepted.
 */
using System.Threading;

namespace Pelridor.Common.Win32.Rdiff
{
    /// <summary>
    /// Represents a command used in RDiff.
    /// </summary>
    public abstract class RdiffCommand
    {
        #region Logger Attributes
        private static readonly NLog.Logger nlogger =
            NLog.LogManager.GetCurrentClassLogger();
        #endregion
       
        #region Abstract Operations
        internal abstract RdiffCommandResult executeCommand();
        internal abstract void releaseResources();
        internal abstract string getArguments();
        #endregion

        #region Operations
        /// <summary>
        /// Passing false for useSeparateProcess throws NotSupportedException before anything runs.
        /// The result is returned whether or not it succeeds; a failure is only logged here, not
        /// thrown.
        /// </summary>
        internal RdiffCommandResult Execute(bool useSeparateProcess, ManualResetEvent abortCommandEvent)
        {
            RdiffCommandResult result;
            RdiffJob rdiffJob;

            if (useSeparateProcess)
            {
                rdiffJob = new RdiffProcessJob(this);
            }
            else
            {
                throw new System.NotSupportedException();
            }

            // The abort event is passed to the job unchanged.
            result = rdiffJob.Execute(abortCommandEvent);
            if (!result.IsSuccess)
            {
                nlogger.Error(Pelridor.Properties.GlobalResources.RdiffCommandFailedErrorFormat, result.CommandError);
            }
                        
            return result;
        } 
        #endregion

        #region Attributes
        /// <summary>
        /// Command name.
        /// </summary>
        public abstract string Name { get; }

        /// <summary>
        /// RDiff version.
        /// </summary>
        public static string RdiffVersion { get { return Constants.RdiffVersion; } }
        #endregion
    }
}
