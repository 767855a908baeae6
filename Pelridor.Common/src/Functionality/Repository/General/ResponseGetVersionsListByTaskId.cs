using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality.Description;

namespace Pelridor.Common.Functionality.Repository.General
{
    [DataContract]
    public class ResponseGetVersionsListByTaskId : Response
    {
        [DataMember(Order = 0)] public FileVersionEntry[] Entries { get; set; }
    }
}
