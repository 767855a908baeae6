/*
 * Translates HTTP enums to and from their wire strings and throttles progress callbacks during
 * transfers. Content types use one lookup table for both directions, so a type added to the table
 * can be both written and parsed. A caller gets a timer from CreateCallbackTimer for a callback,
 * then passes that same callback and timer to HandleCallback on each transfer step. The callback
 * then fires at most once per Constants.HttpClientCallbackPeriod.
 */
using Pelridor.Common.IO;
using Pelridor.Common.Net;
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Pelridor.Client.Net.HTTP
{
    internal static class HttpUtil
    {
        private static readonly Dictionary<HttpContentType, string> contentTypes;
        static HttpUtil()
        {
            contentTypes = new Dictionary<HttpContentType, string>()
            {
                {HttpContentType.Json, Constants.JSONContentType},
                {HttpContentType.Xml, Constants.XMLContentType},
                {HttpContentType.Binary, Constants.BinaryContentType}
            };
        }
        public static string GetAsString(HttpMethod method)
        {
            return Convert.ToString(method);
        }
        public static string GetAsString(HttpContentType contentType)
        {
            // None maps to null, meaning no content type; any value missing from the table, such
            // as Unknown, makes the dictionary indexer throw KeyNotFoundException.
            return (contentType == HttpContentType.None) ? null : contentTypes[contentType];
        }
        public static HttpContentType GetAsContentType(string stringValue)
        {
            var result = HttpContentType.Unknown;
            foreach (var contentType in contentTypes)
            {
                // The match is ordinal and ignores case, so header values that differ only in case
                // still map; a string that matches no entry, including null, leaves the result as
                // Unknown.
                if (contentType.Value.Equals(stringValue, StringComparison.OrdinalIgnoreCase))
                {
                    result = contentType.Key;
                    break;
                }
            }
            return result;
        }
        public static Stopwatch CreateCallbackTimer(HttpCallback callback)
        {
            Stopwatch result;
            // Without a callback there is no timer; HandleCallback reads the timer only when the
            // callback is non-null, so the null timer is never dereferenced.
            if (callback != null)
            {
                result = new Stopwatch();
                result.Start();
            }
            else
                result = null;
            return result;
        }
        public static HttpCallbackResult HandleCallback(HttpCallback callback, Stopwatch callbackTimer, ISourceInfo sourceInfo, long processedBytesRead, long processedDataSize, int bytesPerSecond)
        {
            var callbackResult = HttpCallbackResult.Continue;
            // With period P, any call made before P milliseconds have passed since the timer
            // started or last restarted returns Continue without invoking the callback, so the
            // first report comes only after one full period.
            if (callback != null && Constants.HttpClientCallbackPeriod < callbackTimer.ElapsedMilliseconds)
            {
                callbackTimer.Stop();
                callbackTimer.Reset();
                var progress = sourceInfo.GetProcessedDataReadingProgress(processedBytesRead, processedDataSize);
                callbackResult = callback.Invoke(progress, bytesPerSecond);
                // After Abort the timer stays stopped at zero, so later calls with this timer
                // never invoke the callback again; time spent inside the callback is never counted
                // toward the next period.
                if (callbackResult != HttpCallbackResult.Abort)
                    callbackTimer.Start();
            }
            return callbackResult;
        }
        public static HttpCallbackResult HandleCallback(HttpCallback callback, Stopwatch callbackTimer, int progress, int bytesPerSecond)
        {
            var callbackResult = HttpCallbackResult.Continue;
            if (callback != null && Constants.HttpClientCallbackPeriod < callbackTimer.ElapsedMilliseconds)
            {
                callbackTimer.Stop();
                callbackTimer.Reset();
                callbackResult = callback.Invoke(progress, bytesPerSecond);
                if (callbackResult != HttpCallbackResult.Abort)
                    callbackTimer.Start();
            }
            return callbackResult;
        }
    }
}
