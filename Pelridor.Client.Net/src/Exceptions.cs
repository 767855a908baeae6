/*
 * Builds the exceptions the client throws for wrong arguments and cache misuse, with their texts
 * from GlobalResources.
 */
using System;
using Pelridor.Properties;

namespace Pelridor.Client.Net
{
    internal static class Exceptions
    {
        public static ArgumentOutOfRangeException GetParameterResponseTimeoutOutOfRange()
        {
            return new ArgumentOutOfRangeException("value", GlobalResources.ParameterResponseTimeoutOutOfRange);
        }

        public static ArgumentOutOfRangeException GetParameterValueOutOfRange()
        {
            return new ArgumentOutOfRangeException("value", GlobalResources.ParameterValueOutOfRange);
        }

        public static ArgumentNullException GetParameterProjectNameNullValue()
        {
            return new ArgumentNullException("projectName", GlobalResources.ParameterProjectNameNullValue);
        }

        public static ArgumentOutOfRangeException GetParameterProjectNameTooLong()
        {
            return new ArgumentOutOfRangeException("projectName", GlobalResources.ParameterProjectNameTooLong);
        }

        public static ArgumentException GetParameterScheduledTasksEmpty()
        {
            return new ArgumentException(GlobalResources.ParameterScheduledTasksEmpty, "scheduledTasks");
        }

        public static ArgumentOutOfRangeException GetHeaderSizeOutOfRangeError()
        {
            return new ArgumentOutOfRangeException("headerSize", GlobalResources.HeaderSizeOutOfRangeError);
        }

        public static ArgumentException GetInvalidHeaderSize()
        {
            return new ArgumentException(GlobalResources.InvalidHeaderSize, "headerSize");
        }

        public static PelridorCacheException GetCacheDisabled()
        {
            return new PelridorCacheException(GlobalResources.CacheDisabled);
        }

        public static PelridorCacheException GetHostNotIncludedToCache()
        {
            return new PelridorCacheException(GlobalResources.HostNotIncludedToCache);
        }
    }
}
