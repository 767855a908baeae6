/*
 * Authenticated request that POSTs a folder name, a relative path and a DiskMgmnt as JSON to
 * centerConsole/createSharedFolderOnQnap. RequestBasicAuth adds User and PwdHash to the body, and
 * the reply is read as ResponseCreateSharedFolderOnQnap.
 */
using System;
using Pelridor.Common.Diagnostics;
using System.Runtime.Serialization;
using Pelridor.Common.Functionality;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContractAttribute()]
    public class RequestCreateSharedFolderOnQnap : RequestBasicAuth
    {
        #region Public members
        public const string RelativeUri = @"centerConsole/createSharedFolderOnQnap";
        #endregion

        #region Protected members
        protected override string getRelativeUri()
        {
            return RelativeUri;
        }

        protected override OperationType getOperationType()
        {
            return OperationType.Create;
        }

        protected override Type getRequestType()
        {
            return typeof(RequestCreateSharedFolderOnQnap);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionCreateSharedFolderOnQnap;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseCreateSharedFolderOnQnap);
        }
        #endregion

        #region Public properties
        /// <summary>
        /// Orders restart at 0 here even though the base class uses 0 to 2; the order numbers shown
        /// apply within each class.
        /// </summary>
        [DataMemberAttribute(IsRequired = true, Order = 0)]
        public string FolderName
        {
            get;
            set;
        }

        [DataMemberAttribute(IsRequired = true, Order = 1)]
        public string RelativePath
        {
            get;
            set;
        }

        [DataMemberAttribute(IsRequired = true, Order = 2)]
        public DiskMgmnt Disk
        {
            get;
            set;
        }
        #endregion
    }
}
