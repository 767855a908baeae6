/*
 * Answers an account disable with a TypeContent pair of type and content strings in Value, which
 * is optional and may be null.
 */
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality.Management;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ResponseDisableAccount : ResponseBasicAuth
    {
        public ResponseDisableAccount()
            : base()
        {
        }

        [DataMember(Order = 0)]
        public TypeContent Value { get; set; }
    }
}
