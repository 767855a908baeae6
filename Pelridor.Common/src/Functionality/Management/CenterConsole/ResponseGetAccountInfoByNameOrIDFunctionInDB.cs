using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ResponseGetAccountInfoByNameOrIDFunctionInDB : ResponseBasicAuth
    {
        [DataMember(Order = 0)]
        public LicenceAPI Value { get; set; }
    }
}
