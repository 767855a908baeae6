/*
 * Holds an Exchange install path and version string.
 */
using System;

namespace Pelridor.Client.ClientService.Managers.Tools.Exchange
{
	public class ExchangeInstallInfo
	{
		public ExchangeInstallInfo() { }

		public String Path { get; set; }
		public String Version { get; set; }
	}
}
