/*
 * Marks a module as running under a version by owning a named system mutex, and lets other code
 * probe for that mark. The constructor waits up to five seconds to own the mutex, whose name comes
 * from the module, the executing assembly's directory and the version, and holds it until Dispose.
 * If it cannot get the mutex, it drops it and Dispose does nothing. IsExist opens the same name
 * and reports true when ownership cannot be taken at once.
 */
using System;
using System.Threading;
using System.IO;
using System.Reflection;

namespace Pelridor.Client.Common.DynamicLoading
{
    internal class ModuleManifest : IDisposable
    {
        private Mutex mutex;

        public void Dispose()
        {
            if (this.mutex != null)
            {
                // ReleaseMutex must run on the thread that acquired the mutex, so Dispose belongs
                // on the constructing thread.
                this.mutex.ReleaseMutex();
                this.mutex.Dispose();
                this.mutex = null;
            }
        }

        private ModuleManifest() { }

        private static string getName(ModuleType module, string rootDirectory, Version version)
        {
            var directory = rootDirectory.Replace(Path.DirectorySeparatorChar, DynamicLoadingConstants.ModuleManifestPathSeparator);
            return string.Format(DynamicLoadingConstants.ModuleManifestNameFormat, module.ToString(), directory, version.ToString());
        }

        public ModuleManifest(ModuleType module, Version version)
        {
            this.Module = module;
            this.Version = version;
            mutex = new Mutex(false, getName(module, Utils.GetCurrentAssemblyDirectory(), version));
            bool acquired;
            try
            {
                acquired = mutex.WaitOne(DynamicLoadingConstants.ModuleManifestMutexTimeout);
            }
            catch (AbandonedMutexException)
            {
                // An abandoned mutex still passes ownership to the waiter, so it counts as
                // acquired.
                acquired = true;
            }
            if (!acquired)
            {
                mutex.Dispose();
                mutex = null;
            }
        }

        public ModuleManifest(ModuleType module) : this(module, Assembly.GetExecutingAssembly().GetName().Version) { }

        public ModuleType Module { get; private set; }

        public Version Version { get; private set; }

        public static bool IsExist(ModuleType module, string rootDirectory, Version version)
        {
            bool isExist = false;

            try
            {
                using (Mutex mutex = new Mutex(false, getName(module, rootDirectory, version)))
                {
                    bool acquired;
                    try
                    {
                        // A zero wait never blocks. A thread can re-enter a mutex it already owns,
                        // so this reports false for a manifest that the same thread holds.
                        acquired = mutex.WaitOne(0, false);
                    }
                    catch (AbandonedMutexException)
                    {
                        acquired = true;
                    }
                    if (acquired)
                    {
                        mutex.ReleaseMutex();
                    }
                    else
                    {
                        isExist = true;
                    }
                }
            }
            catch (UnauthorizedAccessException)
            {
                // Denied access to an existing mutex, as when another account created it, counts
                // as existing.
                isExist = true;
            }

            return isExist;
        }

        public static bool IsExist(ModuleType module, AssembliesPackage package)
        {
            // Matches only when the package's directory string equals the one the owner used,
            // which the constructor takes from the executing assembly's location.
            return IsExist(module, package.Directory, package.Version);
        }
    }
}
