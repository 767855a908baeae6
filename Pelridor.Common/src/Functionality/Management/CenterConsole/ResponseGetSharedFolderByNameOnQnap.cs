using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ResponseGetSharedFolderByNameOnQnap : ResponseBasicAuth
    {
        [DataMember(Order = 0)]
        public SharedFolderMgmnt Value { get; set; }
    }
}
