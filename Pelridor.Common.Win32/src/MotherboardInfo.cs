/*
 * Holds the manufacturer, model, product and serial number of one motherboard taken from WMI
 * properties, and renders them as text through a shared format string. Each field starts as an
 * empty string and is replaced only by a property value that is neither null nor empty, so the
 * getters and ToString never yield null. Instances are created only inside the assembly: without
 * arguments when WMI returns nothing, or from one property collection.
 */
using System.Management;

namespace Pelridor.Common.Win32
{
    /// <summary>
    /// Represents the motherboard.
    /// </summary>
    public class MotherboardInfo
    {
        #region Attributes
        /// <summary>
        /// Read once from GlobalConstants in the static constructor and shared by every instance's
        /// ToString.
        /// </summary>
        private static readonly string motherboardInfoFormat;
        private string manufacturer;
        private string model;
        private string product;
        private string serialNumber;
        #endregion

        #region Constructors
        static MotherboardInfo()
        {
            motherboardInfoFormat = Pelridor.Properties.GlobalConstants.MotherboardInfoFormat;
        }
        /// <summary>
        /// Fallback used when WMI yields no result: all four values are empty strings, so ToString
        /// still formats without null arguments.
        /// </summary>
        internal MotherboardInfo()
        {
            manufacturer = string.Empty;
            model = string.Empty;
            product = string.Empty;
            serialNumber = string.Empty;
        }
        /// <summary>
        /// Runs the parameterless constructor first, so a property that is missing, null or empty
        /// leaves its field as an empty string instead of overwriting it.
        /// </summary>
        internal MotherboardInfo(PropertyDataCollection properties) : this()
        {
            WMIProperty wmiPropertyManufacturer = new WMIProperty(properties, Constants.ManufacturerWMIPropertyName);
            WMIProperty wmiPropertyModel = new WMIProperty(properties, Constants.ModelWMIPropertyName);
            WMIProperty wmiPropertyProduct = new WMIProperty(properties, Constants.ProductWMIPropertyName);
            WMIProperty wmiPropertySerialNumber = new WMIProperty(properties, Constants.SerialNumberWMIPropertyName);
          
            if ((false == wmiPropertyManufacturer.IsNull) && (false == wmiPropertyManufacturer.IsEmpty))
            {
                this.manufacturer = wmiPropertyManufacturer.Value;
            }
            if ((false == wmiPropertyModel.IsNull) && (false == wmiPropertyModel.IsEmpty))
            {
                this.model = wmiPropertyModel.Value;
            }
            if ((false == wmiPropertyProduct.IsNull) && (false == wmiPropertyProduct.IsEmpty))
            {
                this.product = wmiPropertyProduct.Value;
            }
            if ((false == wmiPropertySerialNumber.IsNull) && (false == wmiPropertySerialNumber.IsEmpty))
            {
                this.serialNumber = wmiPropertySerialNumber.Value;
            }
        } 
        #endregion

        #region Attributes
        /// <summary>
        /// Class name passed to the WMI query that finds motherboard instances.
        /// </summary>
        internal static string WMIClassName
        {
            get
            {
                return Constants.MotherboardWMIClassName;
            }
        }
        /// <summary>
        /// Gets the mother board's manufacturer.
        /// </summary>
        public string Manufacturer
        {
            get
            {
                return this.manufacturer;
            }
        }
        /// <summary>
        /// Gets the mother board's model.
        /// </summary>
        public string Model
        {
            get
            {
                return this.model;
            }
        }
        /// <summary>
        /// Gets the mother board's product.
        /// </summary>
        public string Product
        {
            get
            {
                return this.product;
            }
        }
        /// <summary>
        /// Gets the mother board's serial number.
        /// </summary>
        public string SerialNumber
        {
            get
            {
                return this.serialNumber;
            }
        }
        #endregion

        #region Operations
        public override string ToString()
        {
            string result;

            // The values fill placeholders {0} to {3} in the order manufacturer, model, product,
            // serial number.
            result = string.Format(motherboardInfoFormat, this.manufacturer, this.model, this.product, this.serialNumber);

            return result;
        }
        #endregion
    }
}
