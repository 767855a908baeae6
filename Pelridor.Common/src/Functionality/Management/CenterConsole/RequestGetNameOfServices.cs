/*
 * Holds no members beyond those of RequestBasicAuth. It only binds the getNameOfServices path,
 * FunctionGetNameOfServices and ResponseGetNameOfServices to one request type.
 */
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality;
using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestGetNameOfServices : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/getNameOfServices";

        protected override string getRelativeUri()
        {
            return RelativeUri;
        }
        protected override OperationType getOperationType()
        {
            return OperationType.Create;
        }
        /// <summary>
        /// Returns this exact type, so a class derived from it would still report
        /// RequestGetNameOfServices unless it overrides the method again.
        /// </summary>
        protected override Type getRequestType()
        {
            return typeof(RequestGetNameOfServices);
        }
        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionGetNameOfServices;
        }
        protected override Type getResponseType()
        {
            return typeof(ResponseGetNameOfServices);
        }
    }
}
