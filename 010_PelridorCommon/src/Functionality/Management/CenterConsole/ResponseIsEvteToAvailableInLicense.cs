using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ResponseIsEvteToAvailableInLicense : ResponseBasicAuth
    {
        [DataMember(Order = 0)]
        public bool Value { get; set; }
    }
}
