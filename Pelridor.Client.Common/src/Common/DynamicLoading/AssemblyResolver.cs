/*
 * Serves assemblies the runtime could not find by hooking AppDomain.AssemblyResolve while an
 * instance lives, loading them from one fixed directory. Resource assemblies are taken from the
 * best matching culture subfolder and all others from the directory itself. The handler returns
 * null, so normal resolution failure follows, when a file is ignored, no file is chosen or loading
 * throws. Dispose unsubscribes.
 */
using System;
using System.Reflection;
using NLog;
using System.IO;
using System.Collections.Generic;
using System.Globalization;

namespace Pelridor.Client.Common.DynamicLoading
{
    internal class AssemblyResolver : IDisposable
    {
        private static Logger nlogger = LogManager.GetCurrentClassLogger();

        private bool isDisposed;
        private string directory;
        private List<string> ignoredFiles;
        private string currentCulture;
        private List<string> culturesDirectories;

        /// <summary>
        /// Returns bare subfolder names that equal a non-empty culture name; for example,
        /// subfolders de and img give [de]. The match is case-sensitive, so a folder named DE is
        /// dropped.
        /// </summary>
        private List<string> getCulturesDirectories(string directory)
        {
            List<string> directories = new List<string>(Directory.GetDirectories(directory));
            List<string> cultures = new List<string>();
            foreach (CultureInfo item in CultureInfo.GetCultures(CultureTypes.AllCultures))
            {
                if (item.Name != String.Empty)
                {
                    cultures.Add(item.Name);
                }
            }

            // The index advances only when an entry is kept, because RemoveAt shifts the next
            // entry into the current slot.
            for (int i = 0; i < directories.Count; )
            {
                directories[i] = directories[i].Replace(directory, String.Empty).Replace(Path.DirectorySeparatorChar.ToString(), String.Empty);
                if (cultures.Contains(directories[i]))
                {
                    i++;
                }
                else
                {
                    directories.RemoveAt(i);
                }
            }


            return directories;
        }

        private Assembly onAssemblyResolve(object sender, ResolveEventArgs args)
        {
            Assembly resolvedAssembly = null;
            string fileName = new AssemblyName(args.Name).Name + DynamicLoadingConstants.AssembliesExtension;

            if (!this.ignoredFiles.Contains(fileName))
            {
                string fullFileName = null;

                if (fileName.Contains(DynamicLoadingConstants.ResourceFilePattern))
                {
                    string cultureDirectory = null;
                    // A neutral or culture-less request falls back to the culture captured at
                    // construction.
                    string requestedCulture = this.currentCulture;
                    CultureInfo requestedCultureInfo = new AssemblyName(args.Name).CultureInfo;
                    if (requestedCultureInfo != null && requestedCultureInfo.Name != String.Empty)
                    {
                        requestedCulture = requestedCultureInfo.Name;
                    }

                    if (this.culturesDirectories.Contains(requestedCulture))
                    {
                        cultureDirectory = Path.Combine(this.directory, requestedCulture);
                    }
                    else
                    {
                        // Without an exact folder, the first folder sharing the first two
                        // characters is used, so de-AT can use de-DE. The comparison is
                        // case-sensitive and follows the GetDirectories order.
                        foreach (string item in this.culturesDirectories)
                        {
                            if (2 <= item.Length && 2 <= requestedCulture.Length && item[0] == requestedCulture[0] && item[1] == requestedCulture[1])
                            {
                                cultureDirectory = Path.Combine(this.directory, item);
                                break;
                            }
                        }
                    }

                    if (string.IsNullOrEmpty(cultureDirectory) == false)
                    {
                        string cultureFile = Path.Combine(cultureDirectory, fileName);

                        // If the resource file is missing from the chosen folder, the name stays
                        // null and null is returned without a load attempt.
                        if (File.Exists(cultureFile))
                        {
                            fullFileName = cultureFile;
                        }
                    }
                }
                else
                {
                    // Existence is not checked here; a missing file makes LoadFrom throw, which is
                    // logged below and yields null.
                    fullFileName = Path.Combine(this.directory, fileName);
                }

                if (string.IsNullOrEmpty(fullFileName) == false)
                {
                    try
                    {
                        resolvedAssembly = Assembly.LoadFrom(fullFileName);
                    }
                    catch (Exception exception)
                    {
                        nlogger.ErrorException("onAssemblyResolve", exception);
                    }
                }
            }

            return resolvedAssembly;
        }

        public AssemblyResolver(string directory, params string[] ignoredFiles)
        {
            this.directory = directory;
            this.ignoredFiles = new List<string>();
            // The one-argument constructor passes null as the whole params array, which lands
            // here; blank entries are dropped too.
            if (ignoredFiles != null)
            {
                foreach (string item in ignoredFiles)
                {
                    if (string.IsNullOrEmpty(item) == false)
                    {
                        this.ignoredFiles.Add(item);
                    }
                }
            }

            this.currentCulture = System.Globalization.CultureInfo.CurrentCulture.Name;
            // The culture and the folder list are captured once, so later culture changes or new
            // folders are not seen. GetDirectories throws if the directory does not exist.
            this.culturesDirectories = getCulturesDirectories(directory);

            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(onAssemblyResolve);
            this.isDisposed = false;
            nlogger.Info("Current Culture: {0}", currentCulture);
        }

        public AssemblyResolver(string directory) : this(directory, null) { }

        public void Dispose()
        {
            // Only the first call unsubscribes. Removing a fresh delegate works because delegates
            // compare equal by target and method.
            if (this.isDisposed == false)
            {
                AppDomain.CurrentDomain.AssemblyResolve -= new ResolveEventHandler(this.onAssemblyResolve);
            }

            this.isDisposed = true;
        }
    }
}
