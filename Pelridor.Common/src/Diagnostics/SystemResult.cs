using System;
using System.Reflection;
using System.Runtime.Serialization;
using Pelridor.Common.Data;
using Pelridor.Properties;

namespace Pelridor.Common.Diagnostics
{
    /// <summary>
    /// Result of business process.
    /// </summary>
	[DataContract]
    [Serializable()]
    public class SystemResult
    {
        private static readonly string systemResultFormat = GlobalResources.SystemResultFormat;

        private ErrorType errorType;

        // --------------------------------------------------------------------

        #region Private Methods

        private static SystemResult parse(string errorCode)
        {
            SystemResult result = null;

            string[] data = errorCode.Split(new char[] { 'F', 'E' });

            ModuleType moduleType = (ModuleType)Convert.ToInt32(data[0]);
            FunctionType functionType = (FunctionType)Convert.ToInt32(data[1]);
            ErrorType errorType = (ErrorType)Convert.ToInt32(data[2]);

            if (Enum.IsDefined(typeof(ModuleType), moduleType) &&
                Enum.IsDefined(typeof(FunctionType), functionType) &&
                Enum.IsDefined(typeof(ErrorType), errorType))
            {
                result = new SystemResult(moduleType, functionType, errorType);
            }

            return (result);
        }

        private string getErrorCode()
        {
            return (string.Format(Constants.ErrorCodeFormat, (int)this.ModuleType, (int)this.FunctionType, (int)this.errorType));
        }

        #endregion

        // --------------------------------------------------------------------

        #region Constructors

        /// <summary>
        /// Creates an instance of the SystemResult class.
        /// </summary>
        public SystemResult()
        {
        }

        /// <summary>
        /// Creates an instance of the SystemResult class.
        /// </summary>
        /// <param name="moduleType">Type of module.</param>
        /// <param name="functionType">Type of function.</param>
        /// <param name="errorType">Type of error.</param>
        /// <param name="errorMessage">Text of error message.</param>
        /// <param name="exceptionInfo">Information about exception.</param>
        /// <param name="sourceResult">Result that caused current result.</param>
        public SystemResult(ModuleType moduleType, FunctionType functionType, ErrorType errorType, string errorMessage, ExceptionInfo exceptionInfo, SystemResult sourceResult)
        {
            this.ModuleType = moduleType;
            this.FunctionType = functionType;
            this.errorType = errorType;
            this.ErrorMessage = errorMessage;
            this.ExceptionInfo = exceptionInfo;
            this.SourceResult = sourceResult;

			if (this.errorType != ErrorType.None) 
			{
				this.ErrorId = Guid.NewGuid().ToString().ToUpper();
			}
			else
			{
				this.ErrorId = string.Empty;
			}
        }

        /// <summary>
        /// Creates an instance of the SystemResult class.
        /// </summary>
        /// <param name="moduleType">Type of module.</param>
        /// <param name="functionType">Type of function.</param>
        /// <param name="errorType">Type of error.</param>
        public SystemResult(ModuleType moduleType, FunctionType functionType, ErrorType errorType)
            : this(moduleType, functionType, errorType, null, null, null)
        {
        }

        /// <summary>
        /// Creates an instance of the SystemResult class.
        /// </summary>
        /// <param name="moduleType">Type of module.</param>
        /// <param name="functionType">Type of function.</param>
        /// <param name="errorType">Type of error.</param>
        /// <param name="exceptionInfo">Information about exception.</param>
        public SystemResult(ModuleType moduleType, FunctionType functionType, ErrorType errorType, ExceptionInfo exceptionInfo)
            : this(moduleType, functionType, errorType,  null, exceptionInfo, null)
        {
        }

        /// <summary>
        /// Creates an instance of the SystemResult class.
        /// </summary>
        /// <param name="moduleType">Type of module.</param>
        /// <param name="functionType">Type of function.</param>
        /// <param name="errorType">Type of error.</param>
        /// <param name="errorMessage">Text of error message.</param>
        public SystemResult(ModuleType moduleType, FunctionType functionType, ErrorType errorType, string errorMessage)
            : this(moduleType, functionType, errorType, errorMessage, null, null)
        {
        }

        #endregion

        // --------------------------------------------------------------------

        #region Properties

        [DataMember(Order = 0)]
        public ModuleType ModuleType { get; set; }

        [DataMember(Order = 1)]
        public FunctionType FunctionType { get; set; }

        [DataMember(Order = 2)]
        public ErrorType ErrorType
		{
			get
			{
				return (errorType);
			}
			set
			{
				errorType = value;
			
				if (errorType != ErrorType.None) 
				{
					this.ErrorId = Guid.NewGuid().ToString().ToUpper();
				}
				else
				{
					this.ErrorId = string.Empty;
				}
			}
		}

        [DataMember(Order = 3)]
        public string ErrorId { get; set; }

		[DataMember(Order = 4)]
		public string ErrorMessage { get; set; }

        [DataMember(Order = 5)]
		public ExceptionInfo ExceptionInfo { get; set; }
       
        [DataMember(Order = 6)]
        public SystemResult SourceResult { get; set; }

        #endregion

        // --------------------------------------------------------------------

        #region Public Methods

        /// <summary>
        /// Parses the value of result error code into result.
        /// </summary>
        /// <param name="errorCode">Result error code (format XXFXXEXX).</param>
        /// <returns>The result.</returns>
        /// <remarks>Method tries to parse the value of result error code into result. In case of successful parsing the method returns the result otherwise returns null.</remarks>
        public static SystemResult Parse(string errorCode)
        {
            SystemResult result = null;

            try
            {
                result = parse(errorCode);
            }
            catch
            {
            }

            return (result);
        }

        #endregion

        // --------------------------------------------------------------------

        #region Overrides

        /// <summary>
        /// Returns a System.String that represents the current System.Object.
        /// </summary>
        /// <returns>A System.String that represents the current System.Object.</returns>
        public override string ToString()
        {
            return (string.Format(systemResultFormat, ModuleType, FunctionType, ErrorType, getErrorCode()));
        }

        #endregion

        // --------------------------------------------------------------------
    }
}
