using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality.Description;

namespace Pelridor.Common.Functionality.Repository.General
{
    [DataContract]
    public class ResponseGetTimelinesListByPath : Response
    {
        [DataMember(Order = 0)] public TaskInfo[] Value { get; set; }
    }
}
