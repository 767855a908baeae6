namespace Pelridor.Client.ClientApplication.Controller
{
    using System.IO;
    using System.Reflection;
    using Pelridor.Client.ClientApplication.Remote;
    using Pelridor.Client.Common;
    using Pelridor.Client.Common.Remote;
    using Pelridor.Client.ClientService;
    using NLog;

    static class AppController
    {
        private static readonly Logger nlogger = LogManager.GetCurrentClassLogger();

        public static void Initialize()
        {
            CommonUtils.WorkingDirectory();
            var profile = CommonUtils.UserProfilePath;

            if (ClientService.Utils.GetAuthenticationMode() != Pelridor.Common.Net.AuthenticationMode.Local)
            {
                IPCHelper.SetupClient("PelridorServices");
                RemoteServices.Instance.ConnectToRemoteServices();
            }
            else
            {
                RemoteServices.Instance.ConnectToServices();
            }

        }

        public static void WorkingDirectory()
        {
            Directory.SetCurrentDirectory(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location));
        }

        public static string WriteDirectory()
        {
            return CommonUtils.UserProfilePath;
        }
    }
}
