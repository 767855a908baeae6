/*
 * Adds no data members to RequestBasicAuth and only binds getStoragePriority,
 * FunctionGetStoragePriority and ResponseGetStoragePriority together. An instance is fully formed
 * once its base members are set.
 */
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality;
using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestGetStoragePriority : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/getStoragePriority";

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
            return typeof(RequestGetStoragePriority);
        }
        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionGetStoragePriority;
        }
        /// <summary>
        /// ResponseGetStoragePriority is the type this hook reports for the reply, so changing it
        /// changes what every caller of the hook receives.
        /// </summary>
        protected override Type getResponseType()
        {
            return typeof(ResponseGetStoragePriority);
        }
    }
}
