/*
 * Sends one version id to getUpdateSizeFromDatablocksTable and expects
 * ResponseGetUpdateSizeFromDatablocksTable, reporting FunctionGetUpdateSizeFromDatablocksTable as
 * its function code.
 */
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality;
using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestGetUpdateSizeFromDatablocksTable : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/getUpdateSizeFromDatablocksTable";

        /// <summary>
        /// DataMember takes the element name from the property name when Name is not set, so the
        /// wire name is exactly VersionID. Renaming the property changes the contract.
        /// </summary>
        [DataMember(IsRequired = true, Order = 1)]
        public int VersionID { get; set; }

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
            return typeof(RequestGetUpdateSizeFromDatablocksTable);
        }
        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionGetUpdateSizeFromDatablocksTable;
        }
        protected override Type getResponseType()
        {
            return typeof(ResponseGetUpdateSizeFromDatablocksTable);
        }
    }
}
