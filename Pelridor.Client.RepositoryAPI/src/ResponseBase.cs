/*
 * Carries a result code and message for a repository response, and offers a successful instance as
 * its documentation sample.
 */
namespace Pelridor.Client.RepositoryAPI
{
    public class ResponseBase : DocumentableResponse
    {
        private ResultCode result;
        private string message;

        #region Constructors

        /// <summary>
        /// Starts as Unknown with no message until the setters assign them.
        /// </summary>
        public ResponseBase() 
        {
            this.result = ResultCode.Unknown;
            this.message = null;
        }

        internal ResponseBase(ResultCode result)
        {
            this.result = result;
            // The message defaults to the enum member's name, so Success gives "Success".
            this.message = result.ToString();
        }

        #endregion // Constructors

        public ResultCode Result
        {
            get { return result; }
            set { result = value; }
        }

        public string Message
        {
            get { return message; }
            set { message = value; }
        }

        public override object GetSampleResponse()
        {
            return new ResponseBase(ResultCode.Success);
        }
    }
}
