namespace Pelridor.Client.RepositoryAPI.Service
{
    public sealed class ResultDescription
    {
        private ResultCode result;
        private string description;

        #region Constructors

        internal ResultDescription(ResultCode result, string description)
        {
            this.result = result;
            this.description = description;
        }

        #endregion // Constructors

        public ResultCode Result { get { return result; } }

        public string Message { get { return result.ToString(); } }

        public string Description { get { return description; } }
    }
}
