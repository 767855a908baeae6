/*
 * Status of a cached version entry: either verified or deleted.
 */
using Pelridor.Common.Serialization;

namespace Pelridor.Client.Net.Repository.Cache
{
	internal enum VersionStatus
	{
		Verified,
		Deleted
	}
}
