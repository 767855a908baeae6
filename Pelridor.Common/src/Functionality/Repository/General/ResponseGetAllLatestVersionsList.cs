/*
 * Paged reply holding FileVersionEntryExt entries. It inherits LastItemId from
 * ResponseGetListRange for continuing the list.
 */
using System.Runtime.Serialization;

using Pelridor.Common.Functionality;

namespace Pelridor.Common.Functionality.Repository.General
{
	//
	//	ResponseGetAllLatestVersionsList
	//

	[DataContract]
	public class ResponseGetAllLatestVersionsList : ResponseGetListRange
	{
		public ResponseGetAllLatestVersionsList()
		{
		}

		/// <summary>
		/// Base members serialize before derived ones, so Order 0 here does not collide with
		/// LastItemId.
		/// </summary>
		[DataMember( Order = 0 )]
		public FileVersionEntryExt[] Entries { get; set; }
	}
}
