using System;
using Pelridor.Client.Net;
using Pelridor.Common.Utils;
using NLog;

namespace Pelridor.Client.ClientService.BackupEngine.Helpers
{
    static class Diagnostics
    {
        private static Logger nlogger = LogManager.GetCurrentClassLogger();

        public static void AddMessage(string message)
        {
            nlogger.Info(message);
        }

        public static void AddMessage(string message, params object[] args)
        {
            nlogger.Info(message, args);
        }

        public static void AddError(Exception exception)
        {
            nlogger.ErrorException(exception.Message, exception);
        }

        /// <summary>
        /// A single Exception argument is logged as an exception with its stack trace; any other
        /// arguments are formatted into the message.
        /// </summary>
        public static void AddError(string message, params object[] args)
        {
            // prime example: "args[0] is Exception"
            if ((args != null) && (args.Length == 1))
            {
                if (args[0] is Exception)
                {
                    nlogger.ErrorException(message, (Exception)args[0]);
                    return;
                }
            }
            // default
            nlogger.Error(message, args);
        }

        public static void AddErrorAndThrow(string message)
        {
            nlogger.Error(message);
            throw new Exception(message);
        }

        /// <summary>
        /// The formatted text is both logged and used as the exception message, so the two always
        /// match.
        /// </summary>
        public static void AddErrorAndThrow(string message, params object[] args)
        {
            string s = string.Format(message, args);
            nlogger.Error(s);
            throw new Exception(s);
        }
    }
}
