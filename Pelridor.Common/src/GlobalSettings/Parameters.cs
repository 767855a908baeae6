namespace Pelridor.Common.GlobalSettings
{
	/// <summary>
	/// Fixed values of the client's protocols.
	/// </summary>
	public static class Parameters
	{
		/// <summary>
		/// Most versions asked from the server in one list call.
		/// </summary>
		public const int LargeObjectsLoadingLimit = 10000;

		/// <summary>
		/// UDP port to which the heartbeat is broadcast.
		/// </summary>
		public const int HeartbeatsServiceListeningPort = 8912;

		/// <summary>
		/// Heartbeat text: {0} machine name, {1} hardware id.
		/// </summary>
		public const string HeartbeatMessageBodyFormat = "{0};{1}";

		/// <summary>
		/// How long the server keeps a broken upload connection before the data it got is settled.
		/// </summary>
		public static readonly System.TimeSpan HTTPServerConnectionTimeout = System.TimeSpan.FromSeconds(10);
	}

	/// <summary>
	/// Where the briefcase keeps its files in the repository.
	/// </summary>
	public static class Briefcase
	{
		public const string HostName = "Briefcase";
		public const string ProjectName = "Briefcase";
	}
}
