using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ResponseGetResellerInfoBySuperUserName : ResponseBasicAuth
    {
        [DataMember(Order = 0)]
        public ResellerInfo Value { get; set; }
    }
}
