using System;

using Pelridor.Common.DataDescription;

namespace Pelridor.Common.Storage
{
	/// <summary>
	/// Object paths of data blocks on storages that name objects by Unix-like paths.
	/// </summary>
	public static class StorageUnixPath
	{
		public static string GetPath(string userContainerName, Guid dataBlockUID, DataType dataType, bool isDescription)
		{
			string path = userContainerName + Constants.UnixPathSeparator + dataBlockUID.ToString() + Constants.UnixPathSeparator + dataType.ToString();
			return isDescription ? path + Constants.UnixPathSeparator + DataType.Description.ToString() : path;
		}

		public static string GetPath(string path, int partId)
		{
			return path + Constants.UnixPathSeparator + Convert.ToString(partId);
		}
	}
}
