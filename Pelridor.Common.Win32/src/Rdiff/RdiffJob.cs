using System.Threading;

namespace Pelridor.Common.Win32.Rdiff
{
    /// <summary>
    /// Represents the execution of a RDiff command.
    /// </summary>
    internal abstract class RdiffJob
    {
        #region Attributes
        protected readonly RdiffCommand command;
        #endregion

        #region Constructors
        protected RdiffJob(RdiffCommand command)
        {
            this.command = command;
        }
        #endregion

        #region Abstract Operations
        /// <summary>
        /// Runs the command until it ends or the abort event is set.
        /// </summary>
        public abstract RdiffCommandResult Execute(ManualResetEvent abortCommandEvent);
        #endregion
    }
}
