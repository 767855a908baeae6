using System;
using System.Management;
using System.Collections.Generic;

namespace Pelridor.Common.Win32
{
    /// <summary>
    /// Represents a WMI resource.
    /// </summary>
    public static class HardwareInfo
    {
        private static readonly NLog.Logger nlogger =
            NLog.LogManager.GetCurrentClassLogger();

        #region Operations
        private static PropertyDataCollection[] getInfo(string wmiClassName)
        {
            List<PropertyDataCollection> result = new List<PropertyDataCollection>();

            try
            {
                string wmiQueryString = string.Format(Constants.WMIQueryStringFormat, wmiClassName);
                using (ManagementObjectSearcher mgSearcher = new ManagementObjectSearcher(wmiQueryString))
                using (ManagementObjectCollection collection = mgSearcher.Get())
                {
                    foreach (var item in collection)
                    {
                        result.Add(item.Properties);
                    }
                }
            }
            catch (Exception ex)
            {
                nlogger.ErrorException("getInfo", ex);
            }
           
            return result.ToArray();
        }
        /// <summary>
        /// Gets the machine's processors that are accessible in WMI.
        /// </summary>
        /// <returns>List containing the machine's processors accessible in WMI</returns>
        public static ProcessorInfo[] GetProcessors()
        {
            List<ProcessorInfo> result = new List<ProcessorInfo>();
            PropertyDataCollection[] propertiesArray = getInfo(ProcessorInfo.WMIClassName);

            if (0 < propertiesArray.Length)
            {
                foreach (PropertyDataCollection properties in propertiesArray)
                {
                    result.Add(new ProcessorInfo(properties));
                }
            }
            else
            {
                result.Add(new ProcessorInfo());
            }

            return result.ToArray();
        }

        /// <summary>
        /// Gets the motherboard that is accessible in WMI.
        /// </summary>
        /// <returns>Motherboard accessible in WMI</returns>
        public static MotherboardInfo GetMotherboard()
        {
            MotherboardInfo result;
            PropertyDataCollection[] propertiesArray = getInfo(MotherboardInfo.WMIClassName);

            if (0 < propertiesArray.Length)
            {
                result = new MotherboardInfo(propertiesArray[0]);
            }
            else
            {
                result = new MotherboardInfo();
            }

            return result;
        }
        /// <summary>
        /// Gets the processor and motherboard information 
        /// in a formatted string (used for registry purposes).
        /// </summary>
        /// <returns>Processor and motherboard information formatted for registry storage</returns>
        public static string GetAsText()
        {
            string result;
            ProcessorInfo[] processors;
            MotherboardInfo motherboard;

            processors = GetProcessors();
            motherboard = GetMotherboard();

            result = string.Empty;
            foreach (ProcessorInfo processor in processors)
            {
                result += processor.ToString();
            }
            result += motherboard.ToString();

            return result;
        } 
        #endregion
    }
}
