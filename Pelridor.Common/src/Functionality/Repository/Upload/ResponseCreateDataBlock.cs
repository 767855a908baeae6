using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality.Repository.Upload
{
    [DataContract]
    public class ResponseCreateDataBlock : Response
    {
        [DataMember(Order = 0)]
        public string UserContainerName { get; set; }

        [DataMember(Order = 1)]
        public Guid DataBlockUID { get; set; }
    }
}
