/*
 * Describes an assemblies package: a directory holding the main assembly, with its version taken
 * from that assembly's product version. The default package lives in the "bin" directory under the
 * process base directory. Other packages are subdirectories of the base directory whose names
 * parse as four-part versions. GetNonDefaultPackages finds them, and the selection methods then
 * pick the package that a running module already uses or the newest one. Default must exist and be
 * readable, because both lookups and filtering compare against it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using NLog;

namespace Pelridor.Client.Common.DynamicLoading
{
    class AssembliesPackage
    {
        private static Logger nlogger = LogManager.GetCurrentClassLogger();

        private static string getDefaultAssembliesDirectory()
        {
            return Path.Combine(Utils.GetRootDirectory(), DynamicLoadingConstants.AssembliesDirectory);
        }

        private static Version getVersion(string directory)
        {
            // Throws if the main assembly file is missing or its ProductVersion is not a valid
            // version string.
            return new Version(FileVersionInfo.
                GetVersionInfo(Utils.GetAssemblyPath(ProjectConstants.MainAssemblyName, directory)).ProductVersion);
        }

        static AssembliesPackage()
        {
            // Runs once on first use of the type; if this throws, every later access to
            // AssembliesPackage fails with a TypeInitializationException.
            Default = new AssembliesPackage(getDefaultAssembliesDirectory());
        }

        AssembliesPackage()
        {
        }

        public AssembliesPackage(string directory)
        {
            this.MainAssemblyName = ProjectConstants.MainAssemblyName;
            this.Directory = directory;
            this.Version = getVersion(directory);
        }

        public string MainAssemblyName { get; private set; }

        public string Directory { get; private set; }

        public Version Version { get; private set; }

        public static AssembliesPackage Default { get; private set; }

        public static AssembliesPackage[] GetNonDefaultPackages()
        {
            var packages = new List<AssembliesPackage>();

            var rootDirectory = Utils.GetRootDirectory();
            var infos = new List<string>();
            foreach (var directory in System.IO.Directory.GetDirectories(rootDirectory))
            {
                var name = directory.Replace(rootDirectory, string.Empty);

                var version = Utils.TryParseVersion(name.Replace(Path.DirectorySeparatorChar.ToString(), string.Empty));
                if (version != null)
                {
                    try
                    {
                        var package = new AssembliesPackage(directory);
                        // Directories whose version equals the default's are dropped, so the
                        // default never appears twice; two directories with the same non-default
                        // version are both kept.
                        if (!Default.Version.Equals(package.Version))
                        {
                            packages.Add(package);
                            infos.Add(String.Format("Version: {0} Directory: {1}", package.Version, package.Directory));
                        }
                    }
                    catch (Exception e)
                    {
                        // An unreadable package is logged and skipped so that one bad directory
                        // does not stop the scan.
                        nlogger.Error(e, e.Message);
                    }
                }
            }

            if (0 < infos.Count)
            {
                infos.Insert(0, "Non default packages:");
                nlogger.Info(string.Join(Environment.NewLine, infos.ToArray()));
            }

            return packages.ToArray();
        }

        public static AssembliesPackage GetUsedPackage(ModuleType module, AssembliesPackage[] packages)
        {
            AssembliesPackage package = null;
            if (packages.Length != 0)
            {
                foreach (var usedPackage in packages)
                {
                    // The first match in directory enumeration order wins, even if a later package
                    // also has a running module.
                    if (ModuleManifest.IsExist(module, usedPackage))
                    {
                        package = usedPackage;
                        break;
                    }
                }
            }

            // Default is tried last; the result is null when no package, not even Default, has a
            // running module.
            if ((package == null) && ModuleManifest.IsExist(module, Default))
            {
                package = Default;
            }

            return package;
        }

        public static AssembliesPackage GetLatestPackage(AssembliesPackage[] packages)
        {
            // Never returns null; with an empty array the result is Default.
            AssembliesPackage package = Default;
            if (packages.Length != 0)
            {
                var sortedPackages = new List<AssembliesPackage>(packages);
                sortedPackages.Sort(new AssembliesPackageComparer());
                package = sortedPackages[sortedPackages.Count - 1];
            }

            if (package.Version < Default.Version)
            {
                package = Default;
            }

            return package;
        }
    }

    class AssembliesPackageComparer : IComparer<AssembliesPackage>
    {
        public int Compare(AssembliesPackage package1, AssembliesPackage package2)
        {
            // Orders packages by ascending version only; the comparer does not decide which of two
            // packages with equal versions ends up last.
            return package1.Version.CompareTo(package2.Version);
        }
    }
}
