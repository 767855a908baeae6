using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality.Repository.General
{
    [DataContract]
    public class ResponseGetResellerId : Response
    {
        [DataMember(Order = 0)]
        public int Value { get; set; }
    }
}
