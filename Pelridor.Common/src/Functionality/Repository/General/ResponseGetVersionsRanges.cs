using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality.Repository.General
{
    [DataContract]
    public class ResponseGetVersionsRanges : Response
    {
        [DataMember(Order = 0)]
        public VersionsRangeEntry[] Entries { get; set; }
    }
}
