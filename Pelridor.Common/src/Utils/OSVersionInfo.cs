using Microsoft.Win32;

using Pelridor.Common.Runtime;

namespace Pelridor.Common.Utils
{
	public static class OSVersionInfo
	{
		/// <summary>
		/// The Windows edition (e.g. Professional, Core for Home), or an empty text off Windows.
		/// </summary>
		public static string Edition
		{
			get
			{
				if (!RuntimeInfo.IsWindows)
				{
					return string.Empty;
				}
				object value = Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion", "EditionID", string.Empty);
				return value == null ? string.Empty : value.ToString();
			}
		}
	}
}
