using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ResponseGetResellersTree : ResponseBasicAuth
    {
        [DataMember(Order = 0)]
        public List<UserInfoToTreeView> Value { get; set; }
    }
}
