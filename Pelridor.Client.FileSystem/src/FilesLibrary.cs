/*
 * Holds a process-wide, replaceable IFilesLibrary in a static field. The static constructor sets
 * it to a default FilesLibrary, Register swaps in any instance, including null, and
 * RegisterDefault restores a fresh default. The default maps each Guid to a file named after it in
 * the current directory, and its add, remove, persistence and delete members do nothing.
 */
using System;
using System.IO;
using Pelridor.Common.FileSystem;
using Pelridor.Common.IO;

namespace Pelridor.Client.FileSystem
{
	public sealed class FilesLibrary : IFilesLibrary
	{
		private static IFilesLibrary current;

		static FilesLibrary()
		{
			current = new FilesLibrary();
		}

		private string getPath(Guid identifier)
		{
			// The working directory is read on every call, so changing it changes the paths
			// returned for the same identifier.
			return Path.Combine(Directory.GetCurrentDirectory(), identifier.ToString());
		}

		private FilesLibrary()
		{ }

		#region IFilesLibrary Members

		public void Add(TemporaryFile file)
		{ }

		public FilePath Add(Guid identifier)
		{
			return new FilePath(getPath(identifier));
		}

		public FilePath GetFilePath(Guid identifier)
		{
			return new FilePath(getPath(identifier));
		}

		public void Remove(TemporaryFile file)
		{ }

		public void MarkAsPersistent(Guid identifier)
		{ }

		public void DeleteAllNonPersistentFiles()
		{ }

		public void DeleteFile(Guid identifier)
		{ }
		#endregion

		public static void Register(IFilesLibrary filesLibrary)
		{
			current = filesLibrary;
		}

		public static void RegisterDefault()
		{
			current = new FilesLibrary();
		}

		public static IFilesLibrary Current
		{
			get 
			{
				return current; 
			}
		}
	}
}
