using System;
using System.Reflection;

namespace Pelridor.Common.Runtime
{
	/// <summary>
	/// Tells on which runtime and operating system the code runs.
	/// </summary>
	public static class RuntimeInfo
	{
		private static readonly Type monoRuntimeType = Type.GetType("Mono.Runtime");

		public static bool IsMonoRuntime
		{
			get { return monoRuntimeType != null; }
		}

		public static bool IsWindows
		{
			get
			{
				PlatformID platform = Environment.OSVersion.Platform;
				return platform == PlatformID.Win32NT || platform == PlatformID.Win32Windows || platform == PlatformID.Win32S || platform == PlatformID.WinCE;
			}
		}

		/// <summary>
		/// The Mono version text (as Mono.Runtime.GetDisplayName gives it), or an empty text on another runtime.
		/// </summary>
		public static string MonoVersion
		{
			get
			{
				if (monoRuntimeType == null)
				{
					return string.Empty;
				}
				MethodInfo displayName = monoRuntimeType.GetMethod("GetDisplayName", BindingFlags.NonPublic | BindingFlags.Static);
				return displayName == null ? string.Empty : Convert.ToString(displayName.Invoke(null, null));
			}
		}
	}
}
