/*
 * Reply to RequestQnapAuthenticate; its Value is a QnapAuthenticate object, null if the reply
 * omits the field.
 */
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Net;
using Pelridor.Common.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ResponseQnapAuthenticate : ResponseBasicAuth
    {
        [DataMember(Order = 0)]
        public QnapAuthenticate Value
        {
            get;
            set;
        }
    }
}
