/*
 * Contracts for an authentication result: QnapAuthenticate pairs a success flag with an
 * AuthSidMgmnt. AuthSidMgmnt holds a Value string and the Host it belongs to. Every member is
 * required.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContractAttribute()]
    public class QnapAuthenticate
    {

        [DataMemberAttribute(IsRequired = true, Order = 0)]
        public bool IsSuccess
        {
            get;
            set;
        }

        [DataMemberAttribute(IsRequired = true, Order = 1)]
        public AuthSidMgmnt AuthSIdentifier
        {
            get;
            set;
        }

    }

    [DataContractAttribute()]
    public class AuthSidMgmnt
    {
        [DataMemberAttribute(IsRequired = true, Order = 0)]
        public string Value
        {
            get;
            set;
        }

        [DataMemberAttribute(IsRequired = true, Order = 1)]
        public string Host
        {
            get;
            set;
        }

        public AuthSidMgmnt()
        {

        }
    }
}
