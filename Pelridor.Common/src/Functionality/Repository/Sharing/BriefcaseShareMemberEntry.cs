/*
 * Describes a share as a member sees it: its id, its name, the owner's name and the permissions
 * granted, serialized in that order.
 */
using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Repository.Sharing
{
	[DataContract]
	public class BriefcaseShareMemberEntry
    {
        public BriefcaseShareMemberEntry()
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

        [DataMember(Order = 2)]
        public string OwnerName
        {
            get;
            set;
        }

        /// <summary>
        /// Optional like every member here, so Permissions is null when the sender omits it.
        /// </summary>
        [DataMember(Order = 3)]
        public SharingPermissionsEntry Permissions
        {
            get;
            set;
        }
	}
}
