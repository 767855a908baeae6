using System.Management;

namespace Pelridor.Common.Win32
{
    /// <summary>
    /// Represents a processor.
    /// </summary>
    public class ProcessorInfo
    {
        #region Attributes
        private string manufacturer;
        private string name;
        private string processorId;
        private string processorType;
        #endregion

        #region Constructors
        internal ProcessorInfo()
        {
            manufacturer = string.Empty;
            name = string.Empty;
            processorId = string.Empty;
            processorType = string.Empty;
        }
        internal ProcessorInfo(PropertyDataCollection properties) : this()
        {
            WMIProperty wmiPropertyManufacturer = new WMIProperty(properties, Constants.ManufacturerWMIPropertyName);
            WMIProperty wmiPropertyName = new WMIProperty(properties, Constants.NameWMIPropertyName);
            WMIProperty wmiPropertyProcessorId = new WMIProperty(properties, Constants.ProcessorIdWMIPropertyName);
            WMIProperty wmiPropertyProcessorType = new WMIProperty(properties, Constants.ProcessorTypeWMIPropertyName);

            if ((false == wmiPropertyManufacturer.IsNull) && (false == wmiPropertyManufacturer.IsEmpty))
            {
                this.manufacturer = wmiPropertyManufacturer.Value;
            }
            if ((false == wmiPropertyName.IsNull) && (false == wmiPropertyName.IsEmpty))
            {
                this.name = wmiPropertyName.Value;
            }
            if ((false == wmiPropertyProcessorId.IsNull) && (false == wmiPropertyProcessorId.IsEmpty))
            {
                this.processorId = wmiPropertyProcessorId.Value;
            }
            if ((false == wmiPropertyProcessorType.IsNull) && (false == wmiPropertyProcessorType.IsEmpty))
            {
                this.processorType = wmiPropertyProcessorType.Value;
            }
        }
        #endregion

        #region Attributes
        internal static string WMIClassName
        {
            get
            {
                return Constants.ProcessorWMIClassName;
            }
        }
        #endregion

        #region Operations
        public override string ToString()
        {
            return string.Format(Constants.ProcessorInfoFormat, this.manufacturer, this.name, this.processorId, this.processorType);
        }
        #endregion
    }
}
