/*
 * Base for classes that manage a file and its stream. A subclass calls defineFile either to
 * generate a unique name in a directory or to adopt an existing path. Disposal closes any open
 * stream and deletes the file only when the delete flag is set, logging a failed delete instead of
 * throwing.
 */
using System;
using System.IO;

using NLog;

namespace Pelridor.Common.IO
{
	public class TemporaryFile : IDisposable
	{
		private static readonly Logger nlogger = LogManager.GetCurrentClassLogger();

		private bool shouldDeleteFile;
		private bool isDisposed;

		public string Path { get; private set; }
		public Stream Stream { get; private set; }

		private static string getFileName(string fileExtension)
		{
			// Each name embeds a new GUID, so repeated calls in the same directory give distinct
			// paths.
			return string.Format(Constants.TemporaryFileNameFormat, Guid.NewGuid().ToString(), fileExtension);
		}

		private static string getPath(string directory)
		{
			return System.IO.Path.Combine(directory, getFileName(Constants.TemporaryFileNameExtension));
		}

		private static string getPath(string directory, string fileExtension)
		{
			return System.IO.Path.Combine(directory, getFileName(fileExtension));
		}

		protected void defineFile(string directory, string fileExtension, bool shouldDeleteFile)
		{
			Path = getPath(directory, fileExtension);
			Stream = null;
			this.shouldDeleteFile = shouldDeleteFile;
		}

		protected void defineFile(string path)
		{
			Path = path;
			Stream = null;
			// An adopted path is kept on disposal unless SetShouldDelete is called later.
			this.shouldDeleteFile = false;
		}

		protected TemporaryFile()
		{
			isDisposed = false;
		}

		public void SetShouldDelete()
		{
			shouldDeleteFile = true;
		}

		public void OpenFileRead()
		{
			Stream = File.OpenRead(Path);
		}

		public void OpenFileWrite()
		{
			Stream = File.OpenWrite(Path);
		}

		public void CloseFile()
		{
			if (Stream != null)
			{
				Stream.Close();
			}
		}

		private void dispose(bool disposing)
		{
			// This flag makes repeated Dispose or Close calls do nothing after the first.
			if (!isDisposed)
			{
				CloseFile();

				try
				{
					if (this.shouldDeleteFile)
					{
						File.Delete(Path);
					}
				}
				catch (Exception ex)
				{
					nlogger.ErrorException(ex.Message, ex);
				}

				isDisposed = true;
			}
		}

		#region IDisposable Members

		public void Dispose()
		{
			dispose(true);
			GC.SuppressFinalize(this);
		}

		public void Close()
		{
			dispose(false);
		}

		#endregion
	}
}
