using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality.Description;

namespace Pelridor.Common.Functionality.Repository.General
{
    [DataContract]
    public class ResponseGetUserPermissions : Response
    {
        [DataMember(Order = 0)] public Role[] Value { get; set; }
    }
}
