/*
 * Describes a share from the owner's side: id, name, creation time, member name, shared path,
 * permissions and an optional expiry, in that serialized order.
 */
using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Repository.Sharing
{
	[DataContract]
	public class BriefcaseShareOwnerEntry
    {
        public BriefcaseShareOwnerEntry()
        {
        }

        [DataMember(Order = 0)]
        public Guid ShareUID
        {
            get;
            set;
        }

        [DataMember(Order = 1)]
        public string ShareName
        {
            get;
            set;
        }

        /// <summary>
        /// The UTC suffix is only part of the name; the DateTime Kind is neither set nor checked
        /// here.
        /// </summary>
        [DataMember(Order = 2)]
        public DateTime CreationDateUTC
        {
            get;
            set;
        }

        [DataMember(Order = 3)]
        public string MemberName
        {
            get;
            set;
        }
        
        [DataMember(Order = 4)]
        public string SharedPath
        {
            get;
            set;
        }

        [DataMember(Order = 5)]
        public SharingPermissionsEntry Permissions
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable, so an entry can carry no expiration date at all, which a plain DateTime could
        /// not express.
        /// </summary>
        [DataMember(Order = 6)]
        public DateTime? ExpirationDateUTC
        {
            get;
            set;
        }
    }
}
