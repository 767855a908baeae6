using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ResponseCheckPwdHash : ResponseBasicAuth
    {
        [DataMember(Order = 0)]
        public bool Value { get; set; }
    }
}
