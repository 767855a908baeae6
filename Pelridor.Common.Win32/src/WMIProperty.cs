using System.Management;

namespace Pelridor.Common.Win32
{
    /// <summary>
    /// Represents one property of a WMI object, read as text.
    /// </summary>
    internal class WMIProperty
    {
        #region Attributes
        private string value;
        #endregion

        #region Constructors
        internal WMIProperty(PropertyDataCollection properties, string name)
        {
            this.value = null;
            try
            {
                object propertyValue = properties[name].Value;

                if (propertyValue != null)
                {
                    this.value = propertyValue.ToString().Trim();
                }
            }
            catch (ManagementException)
            {
                // the object has no such property
            }
        }
        #endregion

        #region Attributes
        /// <summary>
        /// True, if the property is missing or has no value.
        /// </summary>
        public bool IsNull
        {
            get
            {
                return this.value == null;
            }
        }
        /// <summary>
        /// True, if the property's value is empty.
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                return this.value == string.Empty;
            }
        }
        /// <summary>
        /// The property's value.
        /// </summary>
        public string Value
        {
            get
            {
                return this.value;
            }
        }
        #endregion
    }
}
