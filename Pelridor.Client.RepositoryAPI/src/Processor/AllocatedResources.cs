/*
 * Tracks resources such as temporary files and partial comparer memory in one static list of user
 * processor and resource pairs. Every method holds the same lock, so creation and release from
 * concurrent requests cannot interleave. Resources are freed only through Release, which runs each
 * resource's own release and removes its pairs.
 */
using Pelridor.Client.FileSystem;
using Pelridor.Client.RepositoryAPI.Database;
using Pelridor.Client.RepositoryAPI.Functions;

using System;
using System.Collections.Generic;

namespace Pelridor.Client.RepositoryAPI.Processor
{
    internal static class AllocatedResources
    {
        private static ResourcesList resources;
        private static object publicLock;

        static AllocatedResources()
        {
            resources = new ResourcesList();
            publicLock = new object();
        }

        /// <summary>
        /// Always registers a new temp file, even when the processor already owns others.
        /// </summary>
        public static TempFileResource CreateTempFile(IUserProcessor userProcessor)
        {
            lock (publicLock)
            {
                var resource = new TempFileResource();
                resources.Add(new KeyValuePair<IUserProcessor, ResourceBase>(userProcessor, resource));
                return resource;
            }
        }

        public static PartialComparerMemoryResource CreatePartialComparerMemory(IUserProcessor userProcessor)
        {
            lock (publicLock)
            {
                PartialComparerMemoryResource resource = null;
                // Processors are matched by reference. Existing comparer memory for the processor
                // is reused, and a new one is registered only when none is found, so each
                // processor ends up with one.
                foreach (var item in resources)
                    if (item.Key == userProcessor && item.Value is PartialComparerMemoryResource)
                        resource = (PartialComparerMemoryResource)item.Value;
                if (resource == null)
                {
                    resource = new PartialComparerMemoryResource();
                    resources.Add(new KeyValuePair<IUserProcessor, ResourceBase>(userProcessor, resource));
                }

                return resource;
            }
        }

        public static void Release(ResourceBase resource)
        {
            lock (publicLock)
            {
                // Matches are gathered into a separate list first, because removing from a List
                // inside its own foreach throws. An unregistered resource releases nothing. A
                // resource registered twice has Release called once per pair.
                var resources2release = new ResourcesList();
                foreach (var item in resources)
                    if (item.Value.Equals(resource))
                        resources2release.Add(item);
                foreach (var item in resources2release)
                {
                    item.Value.Release();
                    resources.Remove(item);
                }
            }
        }
    }
}
