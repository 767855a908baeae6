/*
 * Declares a response type that adds nothing to Response except data-contract serialization.
 */
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Net;
using Pelridor.Common.Serialization;

namespace Pelridor.Common.Functionality.Repository.General
{
    /// <summary>
    /// It declares no members of its own to serialize.
    /// </summary>
    [DataContract]
    public class ResponseSetRetentionsInfo : Response
    {
        public ResponseSetRetentionsInfo() : base()
        {
        }
    }
}
