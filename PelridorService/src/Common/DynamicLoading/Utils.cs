/*
 * Path and version helpers for locating package folders and their main assemblies.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace Pelridor.Client.Common.DynamicLoading
{
    static class Utils
    {
        static string getCurrentProcessDirectory()
        {
            // Uses the folder the program started from, which can differ from
            // GetCurrentAssemblyDirectory when this assembly is loaded from a package subfolder
            // (under Mono the process's main module is the mono binary, not the launcher).
            return AppDomain.CurrentDomain.BaseDirectory;
        }

        public static string GetRootDirectory()
        {
            // FullName gives an absolute path, which GetNonDefaultPackages strips from each
            // subfolder path.
            return new DirectoryInfo(getCurrentProcessDirectory()).FullName;
        }

        public static string GetAssemblyPath(string assemblyName, string directory)
        {
            string name = assemblyName + DynamicLoadingConstants.AssembliesExtension;
            return Path.Combine(directory, name);
        }

        public static string GetCurrentAssemblyDirectory()
        {
            return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        }

        public static Version TryParseVersion(string text)
        {
            Version retVal = null;

            string[] array = text.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);

            //Check number of tokens and if token values can be parsed to int
            int major, minor, build, revision;
            if (4 == array.Length &&
                int.TryParse(array[0], out major) &&    
                int.TryParse(array[1], out minor) &&
                int.TryParse(array[2], out build) &&
                int.TryParse(array[3], out revision))
                    retVal = new Version(major, minor, build, revision);

            return retVal;
        }
    }
}
