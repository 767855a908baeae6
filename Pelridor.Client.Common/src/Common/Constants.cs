/*
 * Names of the batch scripts used for copying, with or without VSS, and their argument formats;
 * each format wraps both placeholders in double quotes, so paths with spaces stay single
 * arguments.
 */
namespace Pelridor.Client.Common
{

    internal static class Constants
    {
        public static readonly string VSSFileCopyScriptFileName = "VSSFileCopy.bat";
        public static readonly string VSSFileCopyExecuteCommandArgumentsFormat = "\"{0}\" \"{1}\"";

        public static readonly string FileCopyScriptFileName = "FileCopy.bat";
        public static readonly string FileCopyExecuteCommandArgumentsFormat = "\"{0}\" \"{1}\"";
    }

}
