using System;
using System.IO;
using System.Reflection;
using Pelridor.Client.Common;
using Pelridor.Common.Win32;
using Pelridor.Common.Runtime;
using System.Threading;
using Pelridor.Common.Threading;
using Pelridor.Common.XML;
using NLog;
using System.Net;
using Ionic.Zip;
using Pelridor.Client.Common.DynamicLoading;
using Pelridor.Client.GlobalSettings;
using Pelridor.Client.ClientService;

namespace Pelridor.Client.ClientService.Managers
{
    class UpdateManager : IUpdateManager
    {
        private static readonly Logger nlogger = LogManager.GetCurrentClassLogger();

        private const int nSecond = 1000;
        private const int nMinute = 60000;
        private const int nHalfHour = 30 * 60000;

        // XPath pouzite k identifikaci ve vychozim souboru definujicim aktualizator
        // (PelridorNetSetupUpdater.exe.manifest).
        private static readonly string updaterVersionStringXPath = "/Manifest/UpdaterVersionString";

        // XPath pouzite k identifikaci ve vychozim souboru definujicim seznam souboru
        // vstupujicich do aktualizatoru aktualizace (updates.xml).
        private static readonly string updaterFilesXPath = "/files/entry";

        // Nazvy adresaru pouzite pro praci manazeru aktualizaci.
        private static readonly string updaterDirectory = "Updater";
        private static readonly string setupDirectory = "Setup";
        private static readonly string packageDirectory = "Package";

        // Nazvy souboru pouzite pro praci manazeru aktualizaci.
        private static readonly string manifestFileName = "manifest.xml";
        private static readonly string setupFileName = "setup.exe";
        private static readonly string packageFileName = "package.zip";

        // Velikost bufferu pro stahovani dat.
        private static readonly int downloadBufferSize = 0x4000;

        // Perioda nacitani novych aktualizaci.
        private static readonly int reloadPeriod = nHalfHour;

        // Upresnujici konstanty.
        private static readonly int timeout = 100;
        private static readonly int pauseTimeout = 2000;

        // Jedina instance tridy, viz navrhovy vzor SINGLETON.
        private static IUpdateManager instance;

        // Pracovni promenne.
        private Version currentVersion;
        private string updaterDirectoryPath;
        private string setupDirectoryPath;
        private string packageDirectoryPath;
        private string manifestFilePath;
        private string setupFilePath;
        private string packageFilePath;
        private ThreadWorker worker;
        private bool isUpdateAvailable;
        private ManualResetEvent checkingUpdatesFinishedEvent;

        // Validaci SSL certifikace akceptujeme, pokud nenastala zadna chyba, nebo pokud konfigurace
        // povoluje self-signed certifikaty a chyba se tyka pouze retezu certifikatu.
        private static bool certificateValidationCallback(Object sender,
                                                          System.Security.Cryptography.X509Certificates.X509Certificate certificate,
                                                          System.Security.Cryptography.X509Certificates.X509Chain chain,
                                                          System.Net.Security.SslPolicyErrors sslPolicyErrors)
        {
            return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None ||
                   (BrandServers.SelfSignedCertificate && sslPolicyErrors == System.Net.Security.SslPolicyErrors.RemoteCertificateChainErrors);
        }

        // Overeni, ze cesta po normalizaci zustava uvnitr zadaneho adresare.
        private static bool isInsideDirectory(string baseDirectory, string path)
        {
            try
            {
                string basePath = Path.GetFullPath(baseDirectory).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
                return Path.GetFullPath(path).StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        private static string getUrl(string urlFormat)
        {
            string serverHost = String.Empty;

            string serverAddressRsFromSession = null;

            if (CurrentSession.Value != null && CurrentSession.Value.RepositoryServerAddress != null)
            {
                serverAddressRsFromSession = CurrentSession.Value.RepositoryServerAddress.Host;
            }

            if (String.IsNullOrEmpty(serverAddressRsFromSession))
            {
                serverAddressRsFromSession = Properties.Settings.Load().Server;
            }
            if (!String.IsNullOrEmpty(serverAddressRsFromSession))
            {
                // Adresa RS je aktualni
                serverHost = String.Format(urlFormat, serverAddressRsFromSession);
            }
            return serverHost;
        }

        private static string getApplicationManifestUrl()
        {
            string applicationManifestUrl = BrandUrls.ApplicationManifest;

            if (!String.IsNullOrEmpty(applicationManifestUrl))
            {
                if (BrandParameters.ConfigurationName == "Local")
                {
                    // 200200 - dopredu nelze zjistit, jestli se pouzije HTTP, nebo HTTPS === BrandUrls.UpdateSourceTypeFileExtension
                    applicationManifestUrl = getUrl(BrandUrls.ApplicationManifest);
                }
            }

            return applicationManifestUrl;
        }

        private static string getApplicationSetupUrl()
        {
            return BrandUrls.ApplicationSetup;
        }

        private static string getApplicationUpdaterUrl()
        {
            return BrandUrls.ApplicationUpdater;
        }

        private static string getApplicationPackageUrl()
        {
            string applicationPackageUrl = BrandUrls.ApplicationPackage;

            if (!String.IsNullOrEmpty(applicationPackageUrl))
            {
                if (BrandParameters.ConfigurationName == "Local")
                {
                    // 200200 - dopredu nelze zjistit, jestli se pouzije HTTP, nebo HTTPS === BrandUrls.UpdateSourceTypeFileExtension
                    applicationPackageUrl = getUrl(BrandUrls.ApplicationPackage);
                }
            }

            return applicationPackageUrl;
        }

        // Ziskani verze dostupne aktualizace
        private static Version getAvailableVersion()
        {
            // 200062 - v pripade Linuxovych staging upgradu vracim aktualni verzi
            if (!RuntimeInfo.IsWindows)
            {
                return Assembly.GetExecutingAssembly().GetName().Version;
            }

            Version availableVersion = null;
            string versionString = String.Empty;

            Stream stream = null;
            try
            {
                string applicationManifestUrl = getApplicationManifestUrl();

                if (String.IsNullOrEmpty(applicationManifestUrl)) return availableVersion;

                WebRequest webRequest = WebRequest.Create(applicationManifestUrl);

                webRequest.Proxy = Remote.Others.GetHTTPProxy();

                stream = webRequest.GetResponse().GetResponseStream();

                using (XMLFileReader xmlFileReader = new XMLFileReader(stream))
                {
                    versionString = xmlFileReader.GetValueAsString(updaterVersionStringXPath);
                }
            }
            catch (System.Exception exception)
            {
                nlogger.ErrorException(exception.Message, exception);
            }
            finally
            {
                if (stream != null)
                {
                    stream.Close();
                }
                if (versionString != String.Empty)
                {
                    availableVersion = new Version(versionString);
                }
            }
            return availableVersion;
        }

        // Ziskani verze nejnovejsi stahnute aktualizace
        private static Version getLocalVersion(string manifestFilePath)
        {
            Version localVersion = null;
            string versionString = String.Empty;

            try
            {
                using (Stream stream = File.Open(manifestFilePath,
                                                 FileMode.Open,
                                                 FileAccess.Read,
                                                 FileShare.Read))
                {
                    using (XMLFileReader xmlFileReader = new XMLFileReader(stream))
                    {
                        versionString = xmlFileReader.GetValueAsString(updaterVersionStringXPath);
                    }
                }
            }
            catch (System.Exception exception)
            {
                nlogger.ErrorException(exception.Message, exception);
            }
            finally
            {
                if (versionString != String.Empty)
                {
                    localVersion = new Version(versionString);
                }
            }
            return localVersion;
        }

        private static bool download(string url, string filePath, ITaskState taskState)
        {
            bool isDownloaded = false;

            Stream stream = null;
            Stream fileStream = null;

            try
            {
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url);

                // force HTTP 1.0 and keepalive false because of connection problems with older server versions
                httpWebRequest.ProtocolVersion = HttpVersion.Version10;
                httpWebRequest.KeepAlive = false;

                httpWebRequest.Proxy = Remote.Others.GetHTTPProxy();

                stream = httpWebRequest.GetResponse().GetResponseStream();
                fileStream = File.Create(filePath);
                int bytesRead;
                byte[] bytes = new byte[downloadBufferSize];

                do
                {
                    bytesRead = stream.Read(bytes, 0, downloadBufferSize);
                    if (0 < bytesRead)
                    {
                        fileStream.Write(bytes,
                                         0,
                                         bytesRead);
                    }
                } while (!taskState.IsAborted && 0 < bytesRead);

                if (!taskState.IsAborted)
                {
                    isDownloaded = true;
                }
            }
            catch (System.Exception exception)
            {
                nlogger.ErrorException(exception.Message, exception);
            }
            finally
            {
                if (stream != null)
                {
                    stream.Close();
                }
                if (fileStream != null)
                {
                    fileStream.Close();
                }
                if (!isDownloaded)
                {
                    File.Delete(filePath);
                }
            }
            return isDownloaded;
        }

        private bool downloadUpdater(ITaskState taskState)
        {
            bool isDownloaded = false;
            try
            {
                WebClient webClient = new WebClient();

                string setupUpdaterUrl = getApplicationUpdaterUrl();

                if (String.IsNullOrEmpty(setupUpdaterUrl)) return false;

                using (MemoryStream memoryStream = new MemoryStream(webClient.DownloadData(setupUpdaterUrl)))
                {
                    bool isDownloadedAll = true;
                    XMLFileReader updatesFileReader = new XMLFileReader(memoryStream);
                    string[] fileUrls = updatesFileReader.GetValuesAsString(updaterFilesXPath);
                    string originalProtocol = fileUrls[0];
                    string urlProtocol = String.Empty;
                    for (int i = 0; i < originalProtocol.Length; i++)
                    {
                        bool isProtocolExtended = true;
                        foreach (string fileUrl in fileUrls)
                        {
                            if (fileUrl.Length <= i || originalProtocol[i] != fileUrl[i])
                            {
                                isProtocolExtended = false;
                                break;
                            }
                        }
                        if (!isProtocolExtended)
                        {
                            break;
                        }
                        urlProtocol += originalProtocol[i].ToString();
                    }
                    foreach (string fileUrl in fileUrls)
                    {
                        Uri uri = new Uri(fileUrl);
                        string fileName = Path.GetFileName(uri.LocalPath);
                        string subDirectory = fileUrl.Replace(urlProtocol, String.Empty).Replace(fileName, String.Empty).Replace('/', Path.DirectorySeparatorChar);
                        if (!isInsideDirectory(updaterDirectoryPath, Path.Combine(updaterDirectoryPath, subDirectory + fileName)))
                        {
                            nlogger.Error(String.Format("Updater file path is outside of updater directory: {0}", fileUrl));
                            isDownloadedAll = false;
                            break;
                        }
                        if (subDirectory != String.Empty)
                        {
                            Directory.CreateDirectory(Path.Combine(updaterDirectoryPath, subDirectory));
                        }
                        if (!download(fileUrl, Path.Combine(updaterDirectoryPath, subDirectory + fileName), taskState))
                        {
                            isDownloadedAll = false;
                            break;
                        }
                    }
                    isDownloaded = isDownloadedAll;
                }
            }
            catch (System.Exception exception)
            {
                nlogger.ErrorException(exception.Message, exception);
            }
            return isDownloaded;
        }

        private bool downloadManifest(ITaskState taskState)
        {
            return download(getApplicationManifestUrl(), manifestFilePath, taskState);
        }

        private bool downloadSetup(ITaskState taskState)
        {
            return download(getApplicationSetupUrl(), setupFilePath, taskState);
        }

        // Stahnuti balicku
        private void downloadPackage(Version version,
                                     ITaskState taskState)
        {
            if (!Directory.Exists(packageDirectoryPath))
            {
                Directory.CreateDirectory(packageDirectoryPath);
            }

            if (download(getApplicationPackageUrl(), packageFilePath, taskState))
            {
                try
                {
                using (ZipFile zipFile = new ZipFile(packageFilePath))
                {
                    string directoryPath = Path.Combine(Pelridor.Client.Common.DynamicLoading.Utils.GetRootDirectory(), version.ToString());
                    string temppath = directoryPath + ".tmp"; // prepare new package in separate folder and after that move it
                    if (!Directory.Exists(directoryPath))
                    {
                        if (Directory.Exists(temppath))
                        {
                            Directory.Delete(temppath, true);
                        }
                        foreach (ZipEntry entry in zipFile)
                        {
                            if (isInsideDirectory(temppath, Path.Combine(temppath, entry.FileName)))
                            {
                                entry.Extract(temppath);
                            }
                            else
                            {
                                nlogger.Error(String.Format("Package entry is outside of target directory: {0}", entry.FileName));
                            }
                        }
                        Directory.Move(temppath, directoryPath);
                    }
                }
                }
                catch (System.Exception exception)
                {
                    nlogger.ErrorException(exception.Message, exception);
                }
            }

            Directory.Delete(packageDirectoryPath, true);
        }

        // Hlavni prace manazeru aktualizaci pro platformu Microsoft Windows
        private void doWork(ITaskState taskState,
                            object[] parameters)
        {
            ManualResetEvent abortedEvent = taskState.GetAbortedEvent();
            int updatePeriod = 0;

            while (!taskState.IsAborted)
            {
                if (0 < updatePeriod)
                {
                    abortedEvent.WaitOne(timeout, false);
                    updatePeriod -= timeout;
                }
                else
                {
                    checkingUpdatesFinishedEvent.Reset();
                    isUpdateAvailable = false;
                    Version availableVersion = getAvailableVersion();
                    if (availableVersion != null && currentVersion < availableVersion)
                    {
                        bool toDownload = true;
                        if (File.Exists(manifestFilePath) &&
                            File.Exists(setupFilePath))
                        {
                            Version localVersion = getLocalVersion(manifestFilePath);
                            if (localVersion != null)
                            {
                                if (availableVersion == localVersion)
                                {
                                    toDownload = false;
                                }
                            }
                        }
                        if (toDownload)
                        {
                            downloadPackage(availableVersion,
                                            taskState);
                            if (!Directory.Exists(updaterDirectoryPath))
                            {
                                Directory.CreateDirectory(updaterDirectoryPath);
                            }
                            if (downloadUpdater(taskState))
                            {
                                if (!Directory.Exists(setupDirectoryPath))
                                {
                                    Directory.CreateDirectory(setupDirectoryPath);
                                }
                                if (downloadManifest(taskState))
                                {
                                    if (downloadSetup(taskState))
                                    {
                                        isUpdateAvailable = true;
                                    }
                                    else
                                    {
                                        if (Directory.Exists(updaterDirectoryPath))
                                        {
                                            Directory.Delete(updaterDirectoryPath, true);
                                        }
                                        if (Directory.Exists(setupDirectoryPath))
                                        {
                                            Directory.Delete(setupDirectoryPath, true);
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            isUpdateAvailable = true;
                        }
                    }
                    checkingUpdatesFinishedEvent.Set();
                    updatePeriod = reloadPeriod;
                }
                if (taskState.IsPaused)
                {
                    taskState.WaitResumeAbort();
                }
            }
        }

        // Jedina instance tridy, viz konstruktor.
        public static IUpdateManager Instance
        {
            get
            {
                return instance;
            }
        }

        // Navrhovy vzor SINGLETON
        static UpdateManager()
        {
            OSVersion.Version version = OSVersion.GetCurrentVersion();
            if (version == OSVersion.Version.XP || version == OSVersion.Version.XP64 || version == OSVersion.Version.Server2003)
            {
                instance = new UpdateManagerXP();
            }
            else
            {
                instance = new UpdateManager();
            }

            ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(certificateValidationCallback);
        }

        // Navrhovy vzor SINGLETON
        private UpdateManager()
        {
            updaterDirectoryPath = Path.Combine(CommonUtils.UserProfilePath, updaterDirectory);
            setupDirectoryPath = Path.Combine(CommonUtils.UserProfilePath, setupDirectory);
            packageDirectoryPath = Path.Combine(CommonUtils.UserProfilePath, packageDirectory);
            currentVersion = Assembly.GetExecutingAssembly().GetName().Version;
            manifestFilePath = Path.Combine(setupDirectoryPath, manifestFileName);
            setupFilePath = Path.Combine(setupDirectoryPath, setupFileName);
            packageFilePath = Path.Combine(packageDirectoryPath, packageFileName);
            worker = new ThreadWorker(new WorkerTask(doWork, "UpdateManager"),
                                      BackupHelper.UserSettingsThreadPriority,
                                      true);
            isUpdateAvailable = false;
            checkingUpdatesFinishedEvent = new ManualResetEvent(true);
        }

        // Aktivace manazeru aktualizaci.
        public void Start()
        {
            worker.Begin();
        }

        // Pozastaveni manazeru aktualizaci.
        public bool TryPause()
        {
            bool isPaused = false;
            worker.Pause();
            if (checkingUpdatesFinishedEvent.WaitOne(pauseTimeout, false))
            {
                isPaused = true;
            }
            else
            {
                worker.Resume();
            }
            return isPaused;
        }

        // Obnoveni pozastaveneho manazeru aktualizaci.
        public void Resume()
        {
            worker.Resume();
        }

        // Zastaveni manazeru aktualizaci.
        public void Stop()
        {
            worker.Abort();
            worker.Close();
        }

        // Identifikace dostupnosti aktualizace.
        public bool IsUpdateAvailable
        {
            get
            {
                return isUpdateAvailable;
            }
        }

        // Soubor obsahujici informace o stahnute dostupne aktualizaci.
        public string ManifestFilePath
        {
            get
            {
                return manifestFilePath;
            }
        }

        // Soubor obsahujici konfiguraci stahnute dostupne aktualizace.
        public string SetupFilePath
        {
            get
            {
                return setupFilePath;
            }
        }
    }

    // Trida nahrazujici manazera aktualizaci pro platformu Microsoft Windows XP a Server 2003.
    class UpdateManagerXP : IUpdateManager
    {
        internal UpdateManagerXP() { }

        public void Start() { }

        public bool TryPause()
        {
            return false;
        }

        public void Resume() { }

        public void Stop() { }

        public bool IsUpdateAvailable
        {
            get
            {
                return false;
            }
        }

        public string ManifestFilePath
        {
            get
            {
                return string.Empty;
            }
        }

        public string SetupFilePath
        {
            get
            {
                return string.Empty;
            }
        }
    }
}
