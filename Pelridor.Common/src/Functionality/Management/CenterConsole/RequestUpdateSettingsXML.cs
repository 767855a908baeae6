/*
 * Sends a host id and a settings document held in a string to updateSettingsXML and expects
 * ResponseUpdateSettingsXML, under FunctionUpdateSettingsXML.
 */
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality;
using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestUpdateSettingsXML : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/updateSettingsXML";

        [DataMember(IsRequired = true, Order = 1)]
        public int HostId { get; set; }

        /// <summary>
        /// The XML travels as string content, so the serializer escapes its markup instead of
        /// embedding it as elements, and deserialization returns the same text.
        /// </summary>
        [DataMember(IsRequired = true, Order = 2)]
        public string SettingsXMLinString { get; set; }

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
            return typeof(RequestUpdateSettingsXML);
        }
        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionUpdateSettingsXML;
        }
        protected override Type getResponseType()
        {
            return typeof(ResponseUpdateSettingsXML);
        }
    }
}
