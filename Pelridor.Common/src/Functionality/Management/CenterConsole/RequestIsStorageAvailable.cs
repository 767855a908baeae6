/*
 * Asks whether the storages named in a list are available, sent over RequestBasicAuth. Its
 * overrides return the fixed route, OperationType.Create, its own type,
 * FunctionIsStorageAvailable, and ResponseIsStorageAvailable as the paired response type.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestIsStorageAvailable : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/isStorageAvailable";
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
            return typeof(RequestIsStorageAvailable);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionIsStorageAvailable;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseIsStorageAvailable);
        }

        public RequestIsStorageAvailable()
            : base()
        {
        }

        /// <summary>
        /// The lowercase property name is the wire name, because DataMember sets no Name. The list
        /// is required, but a null list is written as a nil element, and an empty list is sent as
        /// an empty element.
        /// </summary>
        [DataMember(IsRequired = true, Order = 1)]
        public List<string> listOfStorages { get; set; }
    }
}
