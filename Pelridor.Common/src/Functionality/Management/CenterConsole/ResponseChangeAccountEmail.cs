/*
 * Reports the outcome of an email change as a bool Value; Value is optional, so an absent element
 * reads as false.
 */
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality.Management;


namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ResponseChangeAccountEmail : ResponseBasicAuth
    {
        public ResponseChangeAccountEmail()
            : base()
        {
        }

        [DataMember(Order = 0)]
        public bool Value { get; set; }
    }
}
