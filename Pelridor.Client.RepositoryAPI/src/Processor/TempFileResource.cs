/*
 * Temp file resource: the constructor has the system create an empty, uniquely named temp file and
 * records its path in the service database. release deletes the file first and then its record.
 */
using Pelridor.Client.RepositoryAPI.Database;

using System.IO;

namespace Pelridor.Client.RepositoryAPI.Processor
{
    internal class TempFileResource : ResourceBase
    {
        private string path;

        #region Constructors

        public TempFileResource()
        {
            this.path = System.IO.Path.GetTempFileName();

            ServiceDatabase.CreateTemporaryFile(this.path);
        }

        #endregion // Constructors

        protected override void release()
        {
            File.Delete(this.path);

            ServiceDatabase.DeleteTemporaryFile(this.path);
        }

        public string Path { get { return path; } }
    }
}
