/*
 * Tracks temporary files of the repository cache in the files-library table so they can be found
 * by identifier and cleaned up later. A file is registered either by path, stored with Guid.Empty
 * as its identifier, or by identifier, with a path built from the cache's temporary directory;
 * both kinds start non-persistent. MarkAsPersistent flips a row so that
 * DeleteAllNonPersistentFiles skips it. That sweep deletes each remaining non-persistent file from
 * disk and then removes its row. All table access goes through the shared FilesLibraryItemDAO.
 */
using Pelridor.Common.FileSystem;
using NLog;
using Pelridor.Client.FileSystem;
using Pelridor.Client.Net.Repository.Cache.Database;
using System;
using System.IO;
using System.Collections.Generic;
using Pelridor.Common.IO;

namespace Pelridor.Client.Net.Repository.Cache
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
    internal class RepositoryCacheFilesLibrary : IFilesLibrary
    {
        private static readonly Logger nlogger = LogManager.GetCurrentClassLogger();

        RepositoryCache repositoryCache;
        FilesLibraryItemDAO filesLibraryItemDAO;

        #region private

        /// <summary>
        /// Every path-only entry shares Guid.Empty, so these rows cannot be told apart by
        /// identifier. They are removed by path or by the non-persistent sweep.
        /// </summary>
        private void add(string path)
        {
            this.filesLibraryItemDAO.Insert(new FilesLibraryItemEntity(Guid.Empty, path, false));
        }

        private void add(Guid identifier, string path)
        {
            this.filesLibraryItemDAO.Insert(new FilesLibraryItemEntity(identifier, path, false));
        }

        /// <summary>
        /// Does nothing if no row has the identifier. Otherwise it sets the flag and writes only
        /// that field back.
        /// </summary>
        private void updateToPersistent(Guid identifier)
        {
            FilesLibraryItemEntity entity = this.filesLibraryItemDAO.Select(identifier);

            if ((entity != null))
            {
                entity.SetPersistent();
                this.filesLibraryItemDAO.Update(entity);
            }
        }

        /// <summary>
        /// Returns null when no row matches; callers treat null and an empty path the same way.
        /// </summary>
        private string getPath(Guid identifier)
        {
            FilesLibraryItemEntity entity = this.filesLibraryItemDAO.Select(identifier);

            if ((entity != null))
            {
                return entity.Path;
            }

            return null;
        }

        private void remove(string path)
        {
            this.filesLibraryItemDAO.Delete(path);
        }

        private void remove(Guid identifier)
        {
            this.filesLibraryItemDAO.Delete(identifier);
        }

        private string[] getAllNonPersistentFiles()
        {
            List<string> list = new List<string>();

            foreach (FilesLibraryItemEntity entity in this.filesLibraryItemDAO.SelectNonPersistent())
            {
                list.Add(entity.Path);
            }

            return list.ToArray();
        }
        #endregion

        #region delete
        /// <summary>
        /// A failed disk delete is logged and swallowed, and the row is removed anyway. As a
        /// result, no table entry is left behind for a file that could not be deleted, and the
        /// error never reaches the caller.
        /// </summary>
        public void deleteFile(string path)
        {
            try
            {
                File.Delete(path);
            }
            catch (Exception ex)
            {
                nlogger.ErrorException(ex.Message, ex);
            }

            this.remove(path);
        }
        #endregion

        #region constructor
        private RepositoryCacheFilesLibrary() { }

        public RepositoryCacheFilesLibrary(RepositoryCache repositoryCache, FilesLibraryItemDAO filesLibraryItemDAO)
        {
            this.repositoryCache = repositoryCache;
            this.filesLibraryItemDAO = filesLibraryItemDAO;
        }
        #endregion

        #region IFilesLibrary

        public void Add(TemporaryFile file)
        {
            this.add(file.Path);
        }

        /// <summary>
        /// Only registers the path and does not create a file on disk. The file name is the
        /// identifier's default string form, 32 hex digits with hyphens, placed under the cache's
        /// temporary directory.
        /// </summary>
        public FilePath Add(Guid identifier)
        {
            FilePath filePath = new FilePath(Path.Combine(this.repositoryCache.GetTemporaryDirectory().Value,
                identifier.ToString()));
            this.add(identifier, filePath.Value);

            return filePath;
        }

        /// <summary>
        /// Returns null both for an unknown identifier and for a row whose path is empty.
        /// </summary>
        public FilePath GetFilePath(Guid identifier)
        {
            string filePath = this.getPath(identifier);

            if (!(string.IsNullOrEmpty(filePath)))
            {
                return new FilePath(filePath);
            }

            return null;
        }

        /// <summary>
        /// Unregisters every row with this path but leaves the file on disk, unlike deleteFile.
        /// </summary>
        public void Remove(TemporaryFile file)
        {
            this.remove(file.Path);
        }

        public void MarkAsPersistent(Guid identifier)
        {
            this.updateToPersistent(identifier);
        }

        /// <summary>
        /// The full list is read into an array before any deletion, so removing rows does not
        /// interfere with the open query reader.
        /// </summary>
        public void DeleteAllNonPersistentFiles()
        {
            foreach (string filePath in this.getAllNonPersistentFiles())
            {
                this.deleteFile(filePath);
            }
        }

        /// <summary>
        /// Unknown identifiers are ignored. For a known one, the file is deleted and rows are
        /// removed by path, which also drops any other row sharing that path.
        /// </summary>
        public void DeleteFile(Guid identifier)
        {
            string filePath = this.getPath(identifier);

            if (!(string.IsNullOrEmpty(filePath)))
            {
                this.deleteFile(filePath);
            }
        }
        #endregion
    }
}
