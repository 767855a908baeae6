/*
 * Holds shared string constants and format strings for building command lines for vshadow,
 * net.exe, sc.exe and rdiff, plus WMI query text and registry paths. Callers fill the format
 * strings with string.Format, so the number and order of their {n} placeholders must match each
 * caller's arguments. HardwareInfo formats WMIQueryStringFormat with a WMI class name, and
 * CreateSignatureCommand uses the rdiff signature format and command name.
 */
using System;

namespace Pelridor.Common.Win32
{
    static class Constants
    {
        public static readonly int NetworkShareCommandTimeout = 3000;
        public static readonly string VSSFileCopyScriptFileName = "VSSFileCopy.bat";
        public static readonly string VSSFileCopyExecuteCommandArgumentsFormat = "\"{0}\" \"{1}\"";
        /// <summary>
        /// The concatenation yields "-el={0},{1}", so two arguments fill it: ("A","B") gives
        /// "-el=A,B".
        /// </summary>
        public static readonly string VolumeShadowCopyMountCommandArgumentsFormat = "-el={" + 0 + "}," + "{" + 1 + "}"; 
#region vshadow command line
        public static readonly string VolumeShadowCopyDeleteCommandArgumentsFormat = "-ds={0}";
        /// <summary>
        /// Same as the next format plus "-nw"; the {0} argument is appended after the script
        /// option.
        /// </summary>
        public static readonly string VolumeShadowCopyCreateCommandArgumentsFormatNoWriter = "-p -nw -script=vshadow.cfg {0}";
        public static readonly string VolumeShadowCopyCreateCommandArgumentsFormat = "-p -script=vshadow.cfg {0}";
        public static readonly string VolumeShadowCopyGetWM2ArgumentsFormat = "-wm2";
        /// <summary>
        /// Must match the file name embedded in the two create formats above, so changing one means
        /// changing the others.
        /// </summary>
        public static readonly string VolumeShadowCopyConfigurationFileName = "vshadow.cfg";
        public static readonly string VolumeShadowCopyCreateErrorFormat = "vshadow made no shadow copy of {0}.";
        public static readonly string VolumeShadowCopyCommandErrorFormat = "vshadow {0} failed (exit code {1}).";
        public static readonly string VolumeShadowCopyApplicationFileName_XP = "vshadow_xp.exe";
        public static readonly string VolumeShadowCopyApplicationFileName_Win7_x64 = "vshadow_win7_x64.exe";
        public static readonly string VolumeShadowCopyApplicationFileName_Win7 = "vshadow_win7.exe";
        public static readonly string VolumeShadowCopyApplicationFileName_Server2003 = "vshadow_server2003.exe";
        public static readonly string VolumeShadowCopyApplicationFileName_Win2003_x64 = "vshadow2003_64.exe";
#endregion
        /// <summary>
        /// Gives "{0}\{1}\" with a trailing backslash; ("C:","snap") yields "C:\snap\".
        /// </summary>
        public static readonly string MountPointFormat = "{0}" + "\\" + "{1}" + "\\";
        /// <summary>
        /// The value includes the trailing '=', so the constant covers the whole "SHADOW_ID_1="
        /// prefix rather than the bare name.
        /// </summary>
        public static readonly string ShadowIdVariableName = "SHADOW_ID_1" + "=";
        public static readonly string ShadowDeviceVariableName = "SHADOW_DEVICE_1" + "=";
        /// <summary>
        /// HardwareInfo passes a WMI class name here; "Win32_Processor" yields "SELECT * FROM
        /// Win32_Processor".
        /// </summary>
        public static readonly string WMIQueryStringFormat = "SELECT * FROM {0}";
        public static readonly string VersionWMIPropertyName = "Version";
        public static readonly string ProductWMIPropertyName = "Product";
        public static readonly string ProcessorWMIClassName = "Win32_Processor";
        public static readonly string SerialNumberWMIPropertyName = "SerialNumber";
        public static readonly string ProcessorTypeWMIPropertyName = "ProcessorType";
        public static readonly string ProcessorIdWMIPropertyName = "ProcessorId";
        public static readonly string MotherboardWMIClassName = "Win32_BaseBoard";
        public static readonly string ModelWMIPropertyName = "Model";
        public static readonly string ManufacturerWMIPropertyName = "Manufacturer";
        public static readonly string NameWMIPropertyName = "Name";
        public static readonly string DescriptionWMIPropertyName = "Description";
        public static readonly string CaptionWMIPropertyName = "Caption";
        /// <summary>
        /// Joins its four arguments with no separator, so ("a","b","c","d") yields "abcd".
        /// </summary>
        public static readonly string ProcessorInfoFormat = "{0}{1}{2}{3}";
        public static readonly string FileCopyScriptFileName = "FileCopy.bat";
        public static readonly string FileCopyExecuteCommandArgumentsFormat = "\"{0}\" \"{1}\""; 
        public static readonly string DriveLetterFormat = "{0}:"; 
        public static readonly string ServiceRegistryKeyFormat = "System\\CurrentControlSet\\Services\\{0}"; 
        public static readonly string ImagePathRegistryValue = "ImagePath";
        public static readonly string ServiceControlApplicationFileName = "sc.exe";
        /// <summary>
        /// Argument {5} is repeated after each of {2}, {3} and {4};
        /// ("svc",86400,"restart","restart","none",60000) yields failure "svc" reset= 86400
        /// actions= restart/60000/restart/60000/none/60000. The spaces after "reset=" and
        /// "actions=" are part of sc.exe syntax.
        /// </summary>
        public static readonly string ServiceRecoveryActionsArgumentsFormat = "failure \"{0}\" reset= {1} actions= {2}/{5}/{3}/{5}/{4}/{5}";
        public static readonly string ServiceRecoveryActionsErrorFormat = "Unable to set the recovery actions of service {0} (sc.exe exit code {1}).";
        public static readonly string OSVersionNameStringFormat = "{0} {1}";
        public static readonly string RawDiskOpenErrorFormat = "Unable to open {0} (error {1}).";
        #region Pelridor.Shell
        public static readonly string NetworkShareDeleteCommandArgumentsFormat = "use \"{0}\" /DELETE";
        /// <summary>
        /// Only the share path {0} is quoted; the user name {1} and password {2} are inserted as
        /// they stand.
        /// </summary>
        public static readonly string NetworkShareCreateCommandArgumentsFormat = "use \"{0}\" /USER:{1} {2}";
        public static readonly string NetworkShareCreateNoUserCommandArgumentsFormat = "use \"{0}\"";
        public static readonly string NetworkShareApplicationFileName = "net.exe"; 
        #endregion
        #region Pelridor.Common.IO
        public static readonly string RdiffApplicationFileName = "rdiff.exe"; 
        public static readonly string RdiffMonoApplicationFileName = "rdiff";
        /// <summary>
        /// Ends with a space, so prepending it to an argument string keeps the two separated.
        /// </summary>
        public static readonly string RdiffMonoForceArgument = "--force ";
        public static readonly string RdiffVersion = "0.9.7";
        /// <summary>
        /// CreateSignatureCommand returns this from its Name property.
        /// </summary>
        public static readonly string RdiffCreateSignatureCommandName = "Create Signature";
        public static readonly string RdiffCreateDeltaCommandName = "Create Delta";
        public static readonly string RdiffCreatePatchCommandName = "Create Patch";
        /// <summary>
        /// The block size {2} comes first on the command line, though getArguments passes it last;
        /// source path, signature path and 2048 yield signature -b "2048" "source" "signature".
        /// </summary>
        public static readonly string RdiffCreateSignatureCommandLineFormat = "signature -b \"{2}\" \"{0}\" \"{1}\"";
        public static readonly string RdiffCreateDeltaCommandLineFormat = "delta \"{0}\" \"{1}\" \"{2}\"";
        public static readonly string RdiffCreatePatchCommandLineFormat = "patch \"{0}\" \"{1}\" \"{2}\"";
        public static readonly string RdiffTaskName = "RdiffThread";
        public static readonly string UnknownErrorMessage = "Unknown";
        #endregion
    }
}
