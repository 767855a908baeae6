namespace Pelridor.Common.FileSystem
{
    /// <summary>
    /// Directory path.
    /// </summary>
    /// <threadsafety static="true" instance="false"/>
    public class DirectoryPath
    {
        private string value;

        // --------------------------------------------------------------------

        #region Constructors

        private DirectoryPath()
        {
        }

        /// <summary>
        /// Creates an instance of the DirectoryPath class.
        /// </summary>
        public DirectoryPath(string value)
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
