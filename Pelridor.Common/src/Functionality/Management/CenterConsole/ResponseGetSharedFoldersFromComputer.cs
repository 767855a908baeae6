using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ResponseGetSharedFoldersFromComputer : ResponseBasicAuth
    {
        [DataMember(Order = 0)]
        public System.Collections.ArrayList Value { get; set; }
    }
}
