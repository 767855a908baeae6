using System;
using System.Collections.Generic;

using Pelridor.Common.Net;

namespace Pelridor.Common.GlobalSettings
{
	/// <summary>
	/// Addresses of the services of the backup server, relative to its host and port.
	/// </summary>
	public static class Services
	{
		private static readonly Dictionary<ServiceType, string> relativeUris = new Dictionary<ServiceType, string>()
		{
			{ ServiceType.Repository, "JsonRepositoryService.svc/" },
			{ ServiceType.RepositoryServerExt, "JsonRepositoryService.svc/" },
			{ ServiceType.DataStores, string.Empty },
			{ ServiceType.RepositoryScheduleCall, string.Empty },
			{ ServiceType.Management, "ManagementService.svc/" },
			{ ServiceType.RepositoryManager, "RepositoryManager.svc/" },
			{ ServiceType.QNAP_SETTINGS_SERVICE, "QnapSettingsService.svc/" },
			{ ServiceType.RemotingService, "RemotingService.svc/" },
			{ ServiceType.Backup, "BackupService.svc/" },
		};

		public static string GetRelativeUri(ServiceType serviceType)
		{
			return relativeUris[serviceType];
		}

		public static Uri GetServiceUri(ServiceType serviceType, Protocol protocol, string host, int port)
		{
			return new UriBuilder(protocol.ToString(), host, port, GetRelativeUri(serviceType)).Uri;
		}
	}
}
