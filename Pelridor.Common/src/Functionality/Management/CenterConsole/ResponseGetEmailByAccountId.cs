/*
 * Returns an account's email address as a string in Value; the member is optional, so a missing
 * element leaves it null.
 */
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality.Management;
using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ResponseGetEmailByAccountId : ResponseBasicAuth
    {
        [DataMember(Order = 0)]
        public String Value { get; set; }

        public ResponseGetEmailByAccountId()
        {
        }
    }
}
