/*
 * Blocks until a Unix signal arrives. It uses the signal class from the Mono POSIX assembly, which
 * the static constructor finds once by type name, and builds an instance through reflection on
 * each call.
 */
namespace Pelridor.Common.Mono
{
	using System;
	using System.Reflection;
	using System.Threading;

	public static class MonoUnixSignal
	{
		static readonly Type unixSignalClassType;

		static MonoUnixSignal()
		{
			Assembly assembly = Assembly.Load(Constants.MonoPosixAssemblyString);
			Type[] types = assembly.GetTypes();

			foreach (Type type in types)
			{
				if (type.Name == Constants.UnixSignalClassTypeName)
				{
					unixSignalClassType = type;
					break;
				}
			}
		}

		public static WaitHandle GetUnixSignal(Signum signum)
		{
			// The signum is turned into an int and then into the assembly's own Signum enum, so
			// values map by number.
			return Activator.CreateInstance(unixSignalClassType, new object[] { Enum.ToObject(unixSignalClassType.Assembly.GetType("Mono.Unix.Native.Signum"), Convert.ToInt32(signum)) }) as WaitHandle;
		}

		public static void Wait(Signum signum)
		{
			using (WaitHandle waitHandle = MonoUnixSignal.GetUnixSignal(signum))
			{
				waitHandle.WaitOne();
			}
		}
	}
}
