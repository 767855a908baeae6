/*
 * Streams a downloaded temporary file back to the caller and frees it when done. Once the task is
 * aborted, a read throws a cancellation exception. Reaching the end of the file disposes the
 * reader. Disposal closes the stream and releases the temp file through AllocatedResources, which
 * deletes the file and its database record.
 */
using Pelridor.Common;
using Pelridor.Common.IO;
using Pelridor.Common.Threading;
using Pelridor.Properties;
using System.IO;

namespace Pelridor.Client.RepositoryAPI.Processor
{
    internal class TempFileReader : TransformationReader
    {
        private Stream stream;
        private TempFileResource resource;
        private ITaskState taskState;

        #region Constructors

        private TempFileReader() { }

        public TempFileReader(Stream source, TempFileResource resource, ITaskState taskState)
        {
            this.stream = source;
            this.resource = resource;
            this.taskState = taskState;
        }

        #endregion // Constructors

        protected override void Dispose(bool disposing)
        {
            try
            {
                // The release runs even when not disposing. The finally block clears the stream
                // and calls the base disposal even if closing or releasing throws. A later
                // disposal finds the resource already unregistered, so nothing more is released.
                if (disposing && (stream != null))
                    stream.Close();

                AllocatedResources.Release(resource);
            }
            finally
            {
                stream = null;

                base.Dispose(disposing);
            }
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            if (!taskState.IsAborted)
            {
                // After disposal the stream is null, so any further read returns 0.
                int read = (stream != null) ? stream.Read(buffer, offset, count) : 0;

                // Read to the end: the temporary file is released now, as Mono's web host never disposes the stream.
                if (read == 0)
                    Dispose();

                return read;
            }
            else
                throw new PelridorClientRepositoryAPIException(GlobalResources.StreamReadingCanceledError);
        }
    }
}
