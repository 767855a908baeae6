/*
 * Requests a change to one account's email, carrying AccountId and the new Email over
 * RequestBasicAuth. Like the other center console requests, its overrides return constants: the
 * route, OperationType.Create, its own type, FunctionChangeAccountEmail, and
 * ResponseChangeAccountEmail.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestChangeAccountEmail : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/changeAccountEmail";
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
            return typeof(RequestChangeAccountEmail);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionChangeAccountEmail;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseChangeAccountEmail);
        }

        public RequestChangeAccountEmail() 
        { 

        }

        [DataMember(IsRequired = true, Order = 1)]
        public int AccountId { get; set; }

        /// <summary>
        /// Email is sent as given, with no format check here. Under DataContractSerializer a null
        /// string still counts as present for IsRequired, because it is written as a nil element.
        /// </summary>
        [DataMember(IsRequired = true, Order = 2)]
        public string Email { get; set; }
    }
}
