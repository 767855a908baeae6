/*
 * Contract for mapping Guid identifiers to file paths and for tracking temporary files,
 * persistence marks and deletions, with FilesLibrary as its default implementation.
 */
using System;
using Pelridor.Common.FileSystem;
using Pelridor.Common.IO;

namespace Pelridor.Client.FileSystem
{
	public interface IFilesLibrary
	{
		void Add(TemporaryFile file);
		FilePath Add(Guid identifier);
		FilePath GetFilePath(Guid identifier);
		void Remove(TemporaryFile file);
		void MarkAsPersistent(Guid identifier);
		void DeleteAllNonPersistentFiles();
		void DeleteFile(Guid identifier);
	}
}
