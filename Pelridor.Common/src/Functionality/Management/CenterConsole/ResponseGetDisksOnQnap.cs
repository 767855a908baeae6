using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ResponseGetDisksOnQnap : ResponseBasicAuth
    {
        [DataMember(Order = 0)]
        public List<DiskMgmnt> Value { get; set; }
    }
}
