using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality.Repository.Upload
{
    [DataContract]
    public class ResponseCreateUploadTask : Response
    {
        [DataMember(Order = 0)]
        public Guid TaskUID { get; set; }
    }
}
