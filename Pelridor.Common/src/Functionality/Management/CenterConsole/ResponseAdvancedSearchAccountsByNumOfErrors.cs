/*
 * Returns the accounts found by an advanced search on error count as a list in Value, which stays
 * null when the element is absent.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality.Management;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ResponseAdvancedSearchAccountsByNumOfErrors : ResponseBasicAuth
    {
        public ResponseAdvancedSearchAccountsByNumOfErrors()
            : base()
        {
        }

        [DataMember(Order = 0)]
        public List<Account> Value { get; set; }
    }
}
