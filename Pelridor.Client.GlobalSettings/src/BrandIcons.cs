/*
 * Builds the brand icons once from stored string contents, substituting a blank icon for any
 * content that is null or empty. The static constructor passes each contents field through getIcon
 * and stores the result in its matching property.
 */
namespace Pelridor.Client.GlobalSettings
{
	public static partial class BrandIcons
	{
		static readonly string mainIconContents;
		static readonly string systemTrayContents;
		static readonly string disconnectedContents;
		static readonly string errorContents;
		static readonly string warningContents;
		static readonly string synchronizationContents;
		static readonly string restoringContents;
		static readonly string briefcaseFolderContents;

		/// <summary>
		/// Runs once, before the class is first used; an exception thrown here makes every later
		/// access to the class fail.
		/// </summary>
		static BrandIcons()
		{
			Main = getIcon(mainIconContents);
			SystemTray = getIcon(systemTrayContents);
			Disconnected = getIcon(disconnectedContents);
			Error = getIcon(errorContents);
			Warning = getIcon(warningContents);
			Synchronization = getIcon(synchronizationContents);
			Restoring = getIcon(restoringContents);
			BriefcaseFolder = getIcon(briefcaseFolderContents);
		}

		/// <summary>
		/// An icon with no stored contents gets a blank 16x16 placeholder.
		/// </summary>
		static System.Drawing.Icon getIcon(string contents)
		{
			// Null and empty contents both take the blank path, so Utils.GetIcon only ever
			// receives non-empty text.
			if (!string.IsNullOrEmpty(contents))
				return Utils.GetIcon(contents);
			return Utils.GetBlankIcon();
		}
	}
}
