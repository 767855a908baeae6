/*
 * Resolves and creates the per-brand user profile folder once, in the static constructor, and
 * offers helpers that classify exceptions as connection loss and pin the working directory to the
 * executable's folder. The folder work runs in the type initializer. The first use of any member,
 * even an exception check, therefore performs it, and a failure there surfaces as
 * TypeInitializationException on every later use.
 */
using System;
using System.IO;
using System.Management;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.Remoting;
using Microsoft.Win32;
using Pelridor.Common;
using Pelridor.Common.Net;
using Pelridor.Common.Win32;
using Pelridor.Client.ClientService;
using Pelridor.Client.GlobalSettings;
using Pelridor.Client.Net;

namespace Pelridor.Client.Common
{
  public static class CommonUtils
  {
    #region Declarations

    /// <summary>
    /// Joins the resolved base folder and the brand directory name with nothing inserted between
    /// them.
    /// </summary>
    private readonly static String userProfilePathFormat = "{0}{1}";
    private static String userProfilePath = null;

    #endregion

    #region CommonUtils

    static CommonUtils()
    {
      String commonAppData;

      // OMDA authentication uses the per-user application data folder; every other mode uses the
      // machine-wide folder.
      if (Client.ClientService.Utils.GetAuthenticationMode() == AuthenticationMode.OMDA)
        commonAppData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
      else
        commonAppData = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
      userProfilePath = String.Format(userProfilePathFormat,
              Pelridor.Common.Utils.DirectoryName.GetFullPath(commonAppData), GlobalSettings.BrandParameters.UserProfileDirectoryName);

      if (!Directory.Exists(userProfilePath))
      {
        Directory.CreateDirectory(userProfilePath);
      }
    }

    // -------------------------------------------------------------------------
    public static String WorkingDirectory()
    {
      String directory = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
      // Changes the process current directory as a side effect, so relative paths used afterwards
      // resolve against the executable's folder.
      Directory.SetCurrentDirectory(directory);
      return directory;
    }

    // -------------------------------------------------------------------------
    public static bool IsDisconnectException(Exception ex)
    {
      // GetBaseException reaches the innermost exception, so a socket or remoting error wrapped in
      // other exceptions still counts as a disconnect.
      return ex.GetBaseException() is RemotingException ||
        ex.GetBaseException() is SocketException ||
        ex is SocketException ||
        ex is PelridorClientNetException ||
        ex is ServerUnavailableException ||
        ex is UnableToConnectPelridorServer ||
        ex is AuthorizationException || ex is PelridorInvalidOperationException;

    }

    // -------------------------------------------------------------------------
    public static bool IsServerUnavailable(Exception ex)
    {
      return ex is ServerUnavailableException || ex is PelridorClientNetException;
    }

    #endregion

    #region Public properties

    public static String UserProfilePath
    {
      get { return userProfilePath; }
    }

    #endregion
  }
}
