/*
 * Asks for the valid-from and valid-to times of one product, identified by ProductId, over
 * RequestBasicAuth. The overrides return the constant route, OperationType.Create, its own type,
 * FunctionGetTimeValidFromValidTo, and ResponseGetTimeValidFromValidTo.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestGetTimeValidFromValidTo : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/getTimeValidFromValidTo";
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
            return typeof(RequestGetTimeValidFromValidTo);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionGetTimeValidFromValidTo;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseGetTimeValidFromValidTo);
        }

        public RequestGetTimeValidFromValidTo() : base()
        {
        }

        /// <summary>
        /// ProductId is the single required member, at Order 1 after the base members; zero is
        /// still sent as present.
        /// </summary>
        [DataMember(IsRequired = true, Order = 1)]
        public int ProductId { get; set; }
    }
}
