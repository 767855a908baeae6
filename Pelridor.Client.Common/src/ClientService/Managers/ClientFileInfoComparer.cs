/*
 * Orders client files by their version's Size, smallest first when used to sort ascending.
 */
using Pelridor.Client.Common.Entities;
using System.Collections.Generic;

namespace Pelridor.Client.ClientService.Managers
{
	class ClientFileInfoComparer : IComparer<ClientFileInfo>
	{
		public int Compare(ClientFileInfo fileA, ClientFileInfo fileB)
		{
			return fileA.VersionInfo.Size.CompareTo(fileB.VersionInfo.Size);
		}
	}
}
