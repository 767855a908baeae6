/*
 * Copies a stream into a file in chunks of the configured buffer size, stopping early if the task
 * is aborted.
 */
using Pelridor.Client.RepositoryAPI.Database;
using Pelridor.Common;
using Pelridor.Common.Threading;
using Pelridor.Properties;
using System.IO;

namespace Pelridor.Client.RepositoryAPI.Processor
{
    internal static class FileUtils
    {
        static readonly int streamBufferSize = Settings.Default.StreamBufferSize;

        /// <summary>
        /// The loop ends when the source returns no bytes, when at least sourceSize bytes are
        /// written, or when the task is aborted. Abort is checked only after a chunk, so at least
        /// one read always happens. The last chunk can push the total past sourceSize.
        /// </summary>
        public static void Save(Stream sourceStream, long sourceSize, string destinationPath, ITaskState taskState)
        {
            long bytesCopied = 0;
            byte[] buffer = new byte[streamBufferSize];

            using (Stream writerStream = File.OpenWrite(destinationPath))
            {
                do
                {
                    int bytesCount = sourceStream.Read(buffer, 0, streamBufferSize);
                    if (0 < bytesCount)
                    {
                        writerStream.Write(buffer, 0, bytesCount);
                        bytesCopied += bytesCount;
                    }
                    else
                        break;
                } while (bytesCopied < sourceSize && !taskState.IsAborted);
            }
        }
    }
}
