using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality.Management.Accounts
{
    [DataContract]
    public class ResponseIsEvteToAvailableInLicense : ResponseBasicAuth
    {
        [DataMember(Order = 0)] public bool Value { get; set; }
    }
}
