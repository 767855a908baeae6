/*
 * Path and version helpers for dynamic loading. The root is the entry assembly's folder, an
 * assembly path is a directory plus the name plus .dll, and version text parses only as four
 * dot-separated integers.
 */
using System;
using System.IO;
using System.Reflection;
using Pelridor.Client.Common.DynamicLoading;

namespace Pelridor.Client.Common.DynamicLoading
{
    internal static class Utils
    {
        private static string getCurrentProcessDirectory()
        {
            return Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
        }

        public static string GetRootDirectory()
        {
            return new DirectoryInfo(getCurrentProcessDirectory()).FullName;
        }

        public static string GetAssemblyPath(string assemblyName, string directory)
        {
            string fileName = assemblyName + DynamicLoadingConstants.AssembliesExtension;
            return Path.Combine(directory, fileName);
        }

        /// <summary>
        /// Unlike GetRootDirectory, this uses the assembly running this code, whose folder can
        /// differ from the entry assembly's.
        /// </summary>
        public static string GetCurrentAssemblyDirectory()
        {
            return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        }

        public static Version TryParseVersion(string text)
        {
            Version version = null;
            string[] texts = text.Split(".".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            int major, minor, build, revision;

            if (texts.Length == 4 && int.TryParse(texts[0], out major) && int.TryParse(texts[1], out minor) && int.TryParse(texts[2], out build) && int.TryParse(texts[3], out revision))
            {
                version = new Version(major, minor, build, revision);
            }

            return version;
        }
    }
}
