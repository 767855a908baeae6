using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality.Repository.General
{
    [DataContract]
    public class ResponseGetVersionsCount : Response
    {
        [DataMember(Order = 0)]
        public long Value { get; set; }
    }
}
