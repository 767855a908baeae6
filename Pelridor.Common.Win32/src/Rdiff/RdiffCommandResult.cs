namespace Pelridor.Common.Win32.Rdiff
{
    /// <summary>
    /// Represents the result of a RDiff command.
    /// </summary>
    public class RdiffCommandResult
    {
        #region Attributes
        private RS_Result result;
        #endregion

        #region Constructors
        public RdiffCommandResult(RS_Result result)
        {
            this.result = result;
        }
        #endregion

        #region Attributes
        /// <summary>
        /// True, if the command succeeded; False otherwise.
        /// </summary>
        public bool IsSuccess
        {
            get
            {
                return this.result == RS_Result.RS_DONE;
            }
        }
        /// <summary>
        /// Name of the error the command ended with.
        /// </summary>
        public string CommandError
        {
            get
            {
                if (System.Enum.IsDefined(typeof(RS_Result), this.result))
                {
                    return this.result.ToString();
                }
                return Constants.UnknownErrorMessage;
            }
        }
        #endregion
    }
}
