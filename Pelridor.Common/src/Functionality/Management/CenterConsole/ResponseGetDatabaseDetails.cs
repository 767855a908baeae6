using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ResponseGetDatabaseDetails : ResponseBasicAuth
    {
        [DataMember(Order = 0)]
        public DatabaseDetails Value { get; set; }
    }
}
