/*
 * Path and version helpers for package discovery: the process base directory, assembly file paths,
 * and four-part version parsing from directory names.
 */
using System;
using System.IO;
using System.Reflection;
using System.Diagnostics;

namespace Pelridor.Client.Common.DynamicLoading
{
    static class Utils
    {
        static string getCurrentProcessDirectory()
        {
            return AppDomain.CurrentDomain.BaseDirectory;
        }

        public static string GetRootDirectory()
        {
            // DirectoryInfo turns the base directory into a full path, so string replacements
            // against enumerated subdirectories line up.
            return new DirectoryInfo(getCurrentProcessDirectory()).FullName;
        }

        public static string GetAssemblyPath(string assemblyName, string directory)
        {
            var assemblyFileName = assemblyName + DynamicLoadingConstants.AssembliesExtension;
            return Path.Combine(directory, assemblyFileName);
        }

        public static string GetCurrentAssemblyDirectory()
        {
            // This gives the directory of the assembly containing this code, which is not always
            // the process base directory.
            return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        }

        public static Version TryParseVersion(string text)
        {
            Version version = null;
            string[] numbers = text.Split(".".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            int major, minor, build, revision;
            if ((numbers.Length == 4)
                && int.TryParse(numbers[0], out major)
                && int.TryParse(numbers[1], out minor)
                && int.TryParse(numbers[2], out build)
                && int.TryParse(numbers[3], out revision))
            {
                version = new Version(major, minor, build, revision);
            }

            return version;
        }
    }
}
