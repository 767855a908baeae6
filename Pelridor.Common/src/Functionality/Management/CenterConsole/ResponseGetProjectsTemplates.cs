using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ResponseGetProjectsTemplates : ResponseBasicAuth
    {
        [DataMember(Order = 0)]
        public List<ProjectTemplate> Value { get; set; }
    }
}
