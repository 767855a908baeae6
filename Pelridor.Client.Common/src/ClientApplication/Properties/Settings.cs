namespace Pelridor.Client.ClientApplication.Properties
{
    using System;
    using System.IO;
    using System.Xml.Serialization;
    using Pelridor.Client.Common;
    using NLog;

    /// <summary>
    /// The GUI's own per-user settings (interface language, last sign-in name), kept as XML in the
    /// user's profile folder.
    /// </summary>
    [Serializable]
    public class Settings
    {
        private static readonly Logger nlogger = LogManager.GetCurrentClassLogger();

        private const string FileName = "ClientApplication.Settings.xml";

        public string CultureName { get; set; }

        public string LastLogin { get; set; }

        private static string FilePath
        {
            get { return Path.Combine(CommonUtils.UserProfilePath, FileName); }
        }

        /// <summary>
        /// Reads the saved settings; a missing or unreadable file gives empty settings.
        /// </summary>
        public static Settings Load()
        {
            try
            {
                if (File.Exists(FilePath))
                {
                    using (FileStream stream = File.OpenRead(FilePath))
                    {
                        return (Settings)new XmlSerializer(typeof(Settings)).Deserialize(stream);
                    }
                }
            }
            catch (Exception ex)
            {
                nlogger.ErrorException("Settings.Load", ex);
            }

            return new Settings();
        }

        public void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            using (FileStream stream = File.Create(FilePath))
            {
                new XmlSerializer(typeof(Settings)).Serialize(stream, this);
            }
        }
    }
}
