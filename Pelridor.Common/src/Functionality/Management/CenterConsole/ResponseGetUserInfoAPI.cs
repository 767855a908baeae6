/*
 * Reply whose Value is a LicenceAPI, like the create licence and create user replies.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ResponseGetUserInfoAPI : ResponseBasicAuth
    {
        [DataMember(Order = 0)]
        public LicenceAPI Value { get; set; }
    }
}
