using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ProjectTemplate
    {
        [DataMember(IsRequired = false, Order = 0)]
        public int Id { get; set; }
        [DataMember(IsRequired = false, Order = 1)]
        public string Name { get; set; }
        [DataMember(IsRequired = false, Order = 2)]
        public string Settings { get; set; }
    }
}
