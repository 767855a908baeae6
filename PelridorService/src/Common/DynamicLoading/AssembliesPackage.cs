/*
 * Describes a folder of program libraries by its path and by the product version of its main
 * assembly, and chooses among such folders. The default package is the bin folder under the
 * process directory, built once in the static constructor. The others are subfolders whose names
 * parse as four-part versions and whose assembly version differs from the default one.
 * GetUsedPackage and GetLatestPackage both take that list and fall back to the default.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Diagnostics;
using NLog;

namespace Pelridor.Client.Common.DynamicLoading
{
    class AssembliesPackage
    {
        private static Logger nlogger = LogManager.GetCurrentClassLogger();

        static AssembliesPackage()
        {
            Default = new AssembliesPackage(getDefaultAssembliesDirectory());
        }

        private static string getDefaultAssembliesDirectory()
        {
            return Path.Combine(Utils.GetRootDirectory(), DynamicLoadingConstants.AssembliesDirectory);
        }

        private static Version getVersion(string directory)
        {
            var path = Utils.GetAssemblyPath(ProjectConstants.MainAssemblyName, directory);
            var v = FileVersionInfo.GetVersionInfo(path).ProductVersion;
            // Throws when ProductVersion is not a plain dotted number such as 1.2.3.4. In
            // GetNonDefaultPackages that error is caught and logged, but in the static constructor
            // it makes every later use of the class throw TypeInitializationException.
            return new Version(v);
        }

        private AssembliesPackage()
        { }

        public AssembliesPackage(string directory)
        {
            MainAssemblyName = ProjectConstants.MainAssemblyName;
            Directory = directory;
            Version = getVersion(directory);
        }

        public string MainAssemblyName { get; private set; }
        public string Directory { get; private set; }
        public Version Version { get; private set;}

        public static AssembliesPackage Default { get; private set; }

        public static AssembliesPackage[] GetNonDefaultPackages()
        {
            List<AssembliesPackage> retVal = new List<AssembliesPackage>();

            var rootDirectory = Utils.GetRootDirectory();

            List<string> debugInfo = new List<string>();

            var directories = System.IO.Directory.GetDirectories(rootDirectory);
            foreach(var directory in directories)
            {
                //Remove rootDirectory from directory and check if directory name contains version string!!
                var path = directory.Replace(rootDirectory, string.Empty);
                var version = Utils.TryParseVersion(path.Replace(Path.DirectorySeparatorChar.ToString(),string.Empty)); //Find version belonging to the directory

                //If Version parsing succeded then this directory is package directory
                if (version != null)
                {
                    try
                    {
                        //Create temporary package to check its version
                        var package = new AssembliesPackage(directory);

                        //If version is not default version then package is not default one and should be added
                        if (!Default.Version.Equals(package.Version))
                        {
                            retVal.Add(package);
                            debugInfo.Add(string.Format("Version: {0} Directory: {1}", package.Version, package.Directory));
                        }
                    }
                    catch (Exception e)
                    {
                        nlogger.Error(e, e.Message);
                    }
                }
            }

            if (0 < debugInfo.Count)            
            {
                debugInfo.Insert(0, "Non default packages:");
                nlogger.Info(string.Join(Environment.NewLine, debugInfo.ToArray()));
            }

            return retVal.ToArray();
        }

        public static AssembliesPackage GetUsedPackage(ModuleType module, AssembliesPackage[] packages)
        {
            AssembliesPackage retVal = null;

            if (0 < packages.Length)
            {
                // The first package in directory listing order with a live manifest wins. The
                // default is checked only when none does, and null means no module of that type
                // holds any package.
                foreach (var package in packages)
                {
                    if (ModuleManifest.IsExist(module, package))
                    {
                        retVal = package;
                        break;
                    }
                }
            }

            if (retVal == null && ModuleManifest.IsExist(module, Default))
                retVal = Default;

            return retVal;
        }

        public static AssembliesPackage GetLatestPackage(AssembliesPackage[] packages)
        {
            AssembliesPackage retVal = Default;

            if (0 < packages.Length)
            {
                List<AssembliesPackage> sortedList = new List<AssembliesPackage>(packages);
                sortedList.Sort(new AssembliesPackageComparer());
                // Whichever package the comparer places last is taken.
                retVal = sortedList[sortedList.Count - 1];
            }

            if (retVal.Version < Default.Version)
                retVal = Default;

            return retVal;
        }
    }
}
