/*
 * Zips the folder that NLog's first file target writes to and saves the archive into the caller's
 * stream, meant to be sent under AttachmentName. CreatePackage returns true only after the zip is
 * saved. Any exception is logged and gives false.
 */
using System;
using System.Linq;
using System.IO;
using NLog;
using NLog.Targets;
using Ionic.Zip;
using Pelridor.Common.Runtime;

namespace Pelridor.Client.Common
{
    public static class Backuplogs
    {
        private static readonly Logger nlogger = LogManager.GetCurrentClassLogger();

        public static bool CreatePackage(Stream stream)
        {
            bool created = false;

            try
            {
                // FirstOrDefault yields null when no FileTarget is configured; the next line then
                // throws, and the catch turns that into false.
                var fileTarget = LogManager.Configuration.AllTargets.FirstOrDefault(t => t is FileTarget) as FileTarget;
                var logEventInfo = new LogEventInfo { Level = LogLevel.Info };
                // FileName is a layout, so it is rendered with an Info event to get a concrete
                // path.
                var filePath = fileTarget.FileName.Render(logEventInfo);
                // Outside Mono, forward slashes become backslashes before the directory name is
                // taken.
                if (!RuntimeInfo.IsMonoRuntime)
                    filePath = filePath.Replace("/", "\\");

                using (var zipFile = new ZipFile())
                {
                    // The whole directory is added, so every file in that folder goes into the
                    // archive, not just the current log.
                    zipFile.AddItem(Path.GetDirectoryName(filePath));
                    zipFile.Save(stream);
                    created = true;
                }
            }
            catch (Exception ex)
            {
                nlogger.ErrorException(ex.Message, ex);
            }

            return created;
        }

        public static string AttachmentName
        {
            get { return "Backuplogs.zip"; }
        }
    }
}
