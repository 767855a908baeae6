/*
 * Stores a dictionary of VolumeShadowCopyProperties, keyed by string, as JSON in a file under
 * CommonUtils.UserProfilePath. Load and Save take the same lock, so within this process a read
 * never overlaps a write. Both methods log and swallow every exception, so callers never see a
 * failure. Load returns an empty dictionary when the file does not exist or reading throws.
 */
using System;
using System.Collections.Generic;
using System.IO;

using Pelridor.Common.IO;
using Pelridor.Common.Serialization;

using Pelridor.Client.Common;
using NLog;

namespace Pelridor.Client.BTService
{
    internal static class Configuration
    {
        private static readonly string configFileName = "BTService.config";

        private static Logger nlogger = NLog.LogManager.GetCurrentClassLogger();

        private static object fileLock = new object();

        static Configuration()
        {
        }

        private static string getFilePath(string fileName)
        {
            return Path.Combine(CommonUtils.UserProfilePath, configFileName);
        }


        public static Dictionary<string, VolumeShadowCopyProperties> Load()
        {
            var instances = new Dictionary<string, VolumeShadowCopyProperties>();

            try
            {
                var configFilePath = getFilePath(configFileName);

                lock (fileLock)
                {
                    if (File.Exists(configFilePath))
                    {
                        using (var stream = File.OpenRead(configFilePath))
                        {
                            var buffer = stream.ReadToEnd();
                            // The target type comes from the empty dictionary, and the as cast
                            // turns a result of any other type into null instead of throwing.
                            instances = JsonSerializer.Deserialize(buffer, instances.GetType()) as Dictionary<string, VolumeShadowCopyProperties>;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                nlogger.ErrorException("Configuration.Load", ex);
            }

            return instances;
        }

        public static void Save(Dictionary<string, VolumeShadowCopyProperties> instances)
        {
            // A null argument is written as an empty dictionary, which clears every stored entry.
            if (instances == null)
            {
                instances = new Dictionary<string, VolumeShadowCopyProperties>();
            }

            try
            {
                var configFilePath = getFilePath(configFileName);

                lock (fileLock)
                {
                    // File.Create truncates an existing file, so each Save rewrites the whole set
                    // rather than merging with what is already stored.
                    using (var stream = File.Create(configFilePath))
                    {
                        var buffer = JsonSerializer.Serialize(instances, instances.GetType());
                        stream.Write(buffer, 0, buffer.Length);
                    }
                }
            }

            catch (Exception ex)
            {
                nlogger.ErrorException("Configuration.Save", ex);
            }
        }
    }

}
