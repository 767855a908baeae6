/*
 * Sends a session hash string, a Storages value and a CreateMod flag to the getsaveStorage path.
 * It reports FunctionSaveStorage as the function code and ResponseSaveStorage as the reply type.
 */
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality;
using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestSaveStorage : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/getsaveStorage";

        [DataMember(IsRequired = true, Order = 0)]
        public string PrivateSessionHashValue { get; set; }

        /// <summary>
        /// Storages is serialized as part of this contract, so the data contract serializer must be
        /// able to handle it. A null Value still satisfies IsRequired, because it is written as
        /// nil.
        /// </summary>
        [DataMember(IsRequired = true, Order = 1)]
        public Storages Value { get; set; }

        [DataMember(IsRequired = true, Order = 2)]
        public bool CreateMod { get; set; }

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
            return typeof(RequestSaveStorage);
        }
        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionSaveStorage;
        }
        protected override Type getResponseType()
        {
            return typeof(ResponseSaveStorage);
        }
    }
}
