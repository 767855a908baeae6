/*
 * Represents a directory of assemblies whose version is the product version of the main assembly
 * file inside it. The static constructor builds Default from the bin folder under the entry
 * assembly's folder. GetNonDefaultPackages collects the other subfolders of that root that are
 * named as four-part versions and whose version differs from Default's. GetUsedPackage and
 * GetLatestPackage choose among those results, and both fall back to Default.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using NLog;

namespace Pelridor.Client.Common.DynamicLoading
{
    internal class AssembliesPackage
    {
        /// <summary>
        /// If the main assembly under bin is missing or its product version does not parse, the
        /// exception surfaces as a TypeInitializationException on first use of this type.
        /// </summary>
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
            return new Version(FileVersionInfo.GetVersionInfo(Utils.GetAssemblyPath(ProjectConstants.MainAssemblyName, directory)).ProductVersion);
        }

        private AssembliesPackage() { }

        public AssembliesPackage(string directory)
        {
            this.MainAssemblyName = ProjectConstants.MainAssemblyName;
            this.Directory = directory;
            this.Version = getVersion(directory);
        }

        private static Logger nlogger = LogManager.GetCurrentClassLogger();

        public string MainAssemblyName { get; private set; }

        public string Directory { get; private set; }

        public Version Version { get; private set; }

        public static AssembliesPackage Default { get; private set; }

        public static AssembliesPackage[] GetNonDefaultPackages()
        {
            List<AssembliesPackage> packages = new List<AssembliesPackage>();
            string rootDirectory = Utils.GetRootDirectory();
            List<string> lines = new List<string>();
            foreach (string directory in System.IO.Directory.GetDirectories(rootDirectory))
            {
                string text = directory.Replace(rootDirectory, string.Empty).Replace(Path.DirectorySeparatorChar.ToString(), string.Empty);

                // Only names with exactly four integer parts pass, so bin itself is never opened
                // here.
                if (Utils.TryParseVersion(text) != null)
                {
                    try
                    {
                        AssembliesPackage package = new AssembliesPackage(directory);

                        // The folder name only selects candidates, and the version compared is
                        // read from the file. A version equal to Default's is dropped, so Default
                        // never appears twice.
                        if (Default.Version.Equals(package.Version) == false)
                        {
                            packages.Add(package);
                            lines.Add(string.Format("Version: {0} Directory: {1}", package.Version, package.Directory));
                        }
                    }
                    catch (Exception exception)
                    {
                        nlogger.ErrorException(exception.Message, exception);
                    }
                }
            }

            if (0 < lines.Count)
            {
                lines.Insert(0, "Non default packages:");
                nlogger.Info(string.Join(Environment.NewLine, lines.ToArray()));
            }
            return packages.ToArray();
        }

        public static AssembliesPackage GetUsedPackage(ModuleType module, AssembliesPackage[] packages)
        {
            AssembliesPackage used = null;

            // The first package in the given order whose module manifest is held wins, not the
            // highest version; packages must not be null.
            if (packages.Length != 0)
            {
                foreach (AssembliesPackage package in packages)
                {
                    if (ModuleManifest.IsExist(module, package))
                    {
                        used = package;
                        break;
                    }
                }
            }

            if (used == null)
            {
                if (ModuleManifest.IsExist(module, AssembliesPackage.Default))
                {
                    used = AssembliesPackage.Default;
                }
            }

            // Null when neither any package nor Default has the module's manifest held.
            return used;
        }

        public static AssembliesPackage GetLatestPackage(AssembliesPackage[] packages)
        {
            AssembliesPackage latest = AssembliesPackage.Default;

            if (packages.Length != 0)
            {
                // Sorting a copy leaves the caller's array order untouched, and the ascending
                // order puts the highest version last.
                List<AssembliesPackage> packageList = new List<AssembliesPackage>(packages);
                packageList.Sort(new AssembliesPackageComparer());
                latest = packageList[packageList.Count - 1];
            }

            if (latest.Version < AssembliesPackage.Default.Version)
            {
                latest = AssembliesPackage.Default;
            }

            return latest;
        }
    }
}
