using System;
using System.Collections.Generic;

namespace Pelridor.Common.Input
{
	/// <summary>
	/// Reads named values from command line arguments: -name=value, --name=value, /name:value or -name value.
	/// </summary>
	public class CommandLineParser
	{
		private readonly Dictionary<string, string> values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

		public CommandLineParser(string[] args)
		{
			if (args == null)
			{
				throw new PelridorArgumentNullException("args");
			}
			for (int i = 0; i < args.Length; i++)
			{
				string arg = args[i];
				if (!(arg.StartsWith("-") || arg.StartsWith("/")))
				{
					continue;
				}
				string name = arg.TrimStart('-', '/');
				int separator = name.IndexOfAny(new char[] { '=', ':' });
				if (0 <= separator)
				{
					values[name.Substring(0, separator)] = name.Substring(separator + 1);
				}
				else if (i + 1 < args.Length && !args[i + 1].StartsWith("-") && !args[i + 1].StartsWith("/"))
				{
					values[name] = args[++i];
				}
				else
				{
					values[name] = string.Empty;
				}
			}
		}

		/// <summary>
		/// The value given for the name, or null when the name is not given.
		/// </summary>
		public string GetValue(string name)
		{
			string value;
			return values.TryGetValue(name, out value) ? value : null;
		}
	}
}
