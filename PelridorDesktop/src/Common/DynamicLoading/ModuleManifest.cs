/*
 * Marks a module as running by holding a named mutex built from module name, install directory and
 * version. The constructors try to take that mutex within five seconds, and keep it until Dispose
 * releases it. IsExist probes the same name from another process without waiting: a mutex it
 * cannot take means some live module holds it. AssembliesPackage uses this probe to find the
 * package a running module is using.
 */
using System;
using System.Reflection;
using System.IO;
using System.Threading;

namespace Pelridor.Client.Common.DynamicLoading
{
    class ModuleManifest : IDisposable
    {
        Mutex mutex;

        public void Dispose()
        {
            if (this.mutex != null)
            {
                // ReleaseMutex must run on the thread that acquired the mutex, so Dispose has to
                // be called from that thread.
                this.mutex.ReleaseMutex();
                this.mutex.Dispose();
                this.mutex = null;
            }
        }

        ModuleManifest()
        {
        }

        static string getName(ModuleType module, string rootDirectory, Version version)
        {
            var directory = rootDirectory.Replace(Path.DirectorySeparatorChar, DynamicLoadingConstants.ModuleManifestPathSeparator);
            return string.Format(DynamicLoadingConstants.ModuleManifestNameFormat, module.ToString(), directory, version.ToString());
        }

        public ModuleManifest(ModuleType module, Version version)
        {
            this.Module = module;
            this.Version = version;
            this.mutex = new Mutex(false, getName(module, Utils.GetCurrentAssemblyDirectory(), version));
            bool acquired;
            try
            {
                acquired = this.mutex.WaitOne(DynamicLoadingConstants.ModuleManifestMutexTimeout);
            }
            catch (AbandonedMutexException)
            {
                // An abandoned mutex still passes ownership to this thread, so it is treated as
                // acquired.
                acquired = true;
            }
            if (!acquired)
            {
                // On timeout no manifest is held, and Dispose becomes a no-op.
                this.mutex.Dispose();
                this.mutex = null;
            }
        }

        /// <summary>
        /// Uses the version of the assembly this code runs from, so the name matches what IsExist
        /// builds from that package's version.
        /// </summary>
        public ModuleManifest(ModuleType module) : this(module, Assembly.GetExecutingAssembly().GetName().Version)
        {
        }

        public ModuleType Module { get; private set; }

        public Version Version { get; private set; }

        public static bool IsExist(ModuleType module, string rootDirectory, Version version)
        {
            bool exist = false;

            try
            {
                using (var mutex = new Mutex(false, getName(module, rootDirectory, version)))
                {
                    bool acquired;
                    try
                    {
                        // A zero timeout probes without blocking; a successful probe is released
                        // at once so it never claims the manifest.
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
                        exist = true;
                    }
                };
            }
            catch (UnauthorizedAccessException)
            {
                // A mutex that exists but cannot be opened, for example under another account's
                // security, still counts as existing.
                exist = true;
            }
            
            return exist;
        }

        public static bool IsExist(ModuleType module, AssembliesPackage package)
        {
            return IsExist(module, package.Directory, package.Version);
        }
    }
}
