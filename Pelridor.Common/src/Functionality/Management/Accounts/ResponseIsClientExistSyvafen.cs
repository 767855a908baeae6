/*
 * Reply to RequestIsClientExistSyvafen: a single boolean Value at order 0, on top of
 * ResponseBasicAuth.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.Accounts
{
    [DataContractAttribute()]
    public class ResponseIsClientExistSyvafen : ResponseBasicAuth
    {
        #region Public properties
        [DataMemberAttribute(Order = 0)]
        public bool Value
        {
            get;
            set;
        }
        #endregion
    }
}
