using System;
using System.IO;
using Pelridor.Client.Common;
using Pelridor.Common.XML;

namespace Pelridor.Client.GlobalSettings
{
	/// <summary>
	/// Global application settings
	/// </summary>
	public class GlobalSettings
	{
		private static readonly string fileName = "globalSettings.xml";
		private static readonly string autoRunXPath = "/GlobalSettings/AutoRun";
		private static readonly string rootElement = "GlobalSettings";
		public static readonly string briefcaseIconFileName = "briefcase_icon.ico";

		private string path;
		private bool autoRun;

		/// <summary>
		/// Initializes a new instance of the <see cref="GlobalSettings"/> class.
		/// </summary>
		public GlobalSettings()
		{
			this.path = Path.Combine(getRootDirectory(), fileName);
			// Auto-start defaults to on when the file is missing or cannot be read.
			this.autoRun = true;

			// Must run after path is set; on first use it writes the default file.
			load();
		}

		/// <summary>
		/// Saves this instance.
		/// </summary>
		public void Save()
		{
			save();
		}

		/// <summary>
		/// Gets or sets a value indicating whether [autorun enabled].
		/// </summary>
		/// <value><c>true</c> if [autorun enabled]; otherwise, <c>false</c>.</value>
		public bool AutoRun
		{
			get { return this.autoRun; }
			set { this.autoRun = value; }
		}

		private string getRootDirectory()
		{
			return CommonUtils.UserProfilePath;
		}

		/// <summary>
		/// Any write failure is swallowed, so Save gives the caller no sign that nothing was
		/// stored.
		/// </summary>
		private void save()
		{
			try
			{
				using (XMLFileWriter writer = new XMLFileWriter(this.path, rootElement))
				{
					writer.SetValue(autoRunXPath, this.autoRun);
					writer.Close();
				}
			}
			catch (Exception) { }
		}

		/// <summary>
		/// A read failure leaves the value as it was, the default true when called from the
		/// constructor, and the file is not rewritten.
		/// </summary>
		private void load()
		{
			if (File.Exists(this.path))
			{
				try
				{
					using (XMLFileReader reader = new XMLFileReader(this.path))
					{
						// Only AutoRun is read; a new setting must be added here and in save.
						this.autoRun = reader.GetValueAsBoolean(autoRunXPath);
					}
				}
				catch (Exception) { }
			}
			else
				save();
		}
	}
}
