using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality.Repository.Sharing
{
    [DataContract]
    public class ResponseCreateBriefcaseShare : Response
    {
        [DataMember(Order = 0)]
        public Guid ShareUID { get; set; }

        [DataMember(Order = 1)]
        public DateTime CreationDateUTC { get; set; }
    }
}
