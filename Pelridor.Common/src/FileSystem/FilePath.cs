namespace Pelridor.Common.FileSystem
{
    /// <summary>
    /// Local file path.
    /// </summary>
    /// <threadsafety static="true" instance="false"/>
    public class FilePath
    {
        private string value;

        // --------------------------------------------------------------------

        #region Constructors

        private FilePath()
        {
        }

        /// <summary>
        /// Creates an instance of the FilePath class.
        /// </summary>
        public FilePath(string value)
        {
            this.value = value;
        }

        #endregion

        // --------------------------------------------------------------------

        #region Properties

        public string Value
        {
            get { return value; }
        }

        #endregion

    }
}
