/*
 * Answers a user deletion with a TypeContent pair of type and content strings in Value; Value is
 * optional and may be null.
 */
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality.Management;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ResponseDeleteUser : ResponseBasicAuth
    {
        public ResponseDeleteUser()
            : base()
        {
        }

        [DataMember(Order = 0)]
        public TypeContent Value { get; set; }
    }
}
