/*
 * Marks which package a module runs from by holding a machine-wide named mutex built from the
 * module type, its assembly directory and a version. A running module keeps a ModuleManifest alive
 * and disposes it to release the mark. Other processes call IsExist with the same three values to
 * test whether the mark is held.
 */
using System;
using System.IO;
using System.Reflection;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Threading;

namespace Pelridor.Client.Common.DynamicLoading
{
    enum ModuleType
    {
        ClientService,
        ClientApplication,
        BTService,
    }

    class ModuleManifest : IDisposable
    {
        Mutex mutex = null;

        #region IDisposable Members

        public void Dispose()
        {
            if (mutex != null)
            {
                mutex.ReleaseMutex();
                mutex.Close();
                mutex = null;
            }
        }

        #endregion

        ModuleManifest()
        { }

        static string getName(ModuleType module, string rootDirectory, Version version)
        {
            string path = rootDirectory.Replace(Path.DirectorySeparatorChar, DynamicLoadingConstants.ModuleManifestPathSeparator);
            return string.Format(DynamicLoadingConstants.ModuleManifestNameFormat, module.ToString(), path, version.ToString());
        }

        public ModuleManifest(ModuleType module, Version version)
        {
            Module = module;
            Version = version;

            // The holder names itself by its own assembly directory, while IsExist uses
            // package.Directory, so the two strings must match exactly for detection.
            mutex = new Mutex(false, getName(module, Utils.GetCurrentAssemblyDirectory(), version));
            // Waits up to five seconds; if another owner keeps the mutex, the field is cleared so
            // Dispose won't release a mutex this instance doesn't own.
            bool acquired;
            try
            {
                acquired = mutex.WaitOne(DynamicLoadingConstants.ModuleManifestMutexTimeout);
            }
            catch (AbandonedMutexException)
            {
                acquired = true;
            }
            if (!acquired)
            {
                mutex.Close();
                mutex = null;
            }
        }

        public ModuleManifest(ModuleType module) : this(module, Assembly.GetExecutingAssembly().GetName().Version)
        { }

        public ModuleType Module { get; private set;}
        public Version Version { get; private set; }

        public static bool IsExist(ModuleType module, string rootDirectory, Version version)
        {
            bool retVal = false;

            try
            {
                using (Mutex mutex = new Mutex(false, getName(module, rootDirectory, version)))
                {
                    // Acquiring with no wait means nobody holds it, so it is released at once;
                    // failing means another owner holds the mark.
                    bool acquired;
                    try
                    {
                        acquired = mutex.WaitOne(0, false);
                    }
                    catch (AbandonedMutexException)
                    {
                        acquired = true;
                    }
                    if (acquired)
                        mutex.ReleaseMutex();
                    else
                        retVal = true;
                }
            }
            catch (System.UnauthorizedAccessException)
            {
                // The constructor throws this when the name already exists under security that
                // denies access, which still proves the mark exists.
                retVal = true;
            }

            return retVal;
        }

        public static bool IsExist(ModuleType module, AssembliesPackage package)
        {
            return IsExist(module, package.Directory, package.Version);
        }
    }
}
