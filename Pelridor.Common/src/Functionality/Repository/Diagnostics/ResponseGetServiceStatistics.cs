/*
 * Reply to RequestGetServiceStatistics carrying one ServiceStatistics object in Value, written
 * after the base members.
 */
using System.Runtime.Serialization;
using Pelridor.Common.Security;

namespace Pelridor.Common.Functionality.Repository.Diagnostics
{
    [DataContract]
    public class ResponseGetServiceStatistics : ResponseBasicAuth
    {
        [DataMember(Order = 0)]
        public ServiceStatistics Value { get; set; }
    }
}
