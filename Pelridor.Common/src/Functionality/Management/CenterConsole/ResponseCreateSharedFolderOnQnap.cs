/*
 * Reply type whose Value is a single SharedFolderMgmnt with a name, a relative path and a full
 * path.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ResponseCreateSharedFolderOnQnap : ResponseBasicAuth
    {
        [DataMember(Order = 0)]
        public SharedFolderMgmnt Value { get; set; }
    }
}
