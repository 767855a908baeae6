namespace Pelridor.Client.Net.Repository
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using NLog;
    
    using Pelridor.Common.Diagnostics;
    using Pelridor.Common.Serialization;
    using Pelridor.Properties;

    /// <summary>
    /// Describes one host. Container for any type of host. Each host type is represented by class inheriting HostDescription.
    /// </summary>
    [DataContractAttribute]    
    public class HostDescription    
    {        
        #region private members      

        private static Logger nlogger;

        /// <summary>
        /// Known host description types.
        /// </summary>
        private static readonly Dictionary<HostDescriptionType, Type> knownTypes;

        #endregion
        
        #region class constructor        
      
        /// <summary>
        /// Class constructor, creates known host description types, this dictionary is static.
        /// </summary>
        static HostDescription()
        {
            nlogger = LogManager.GetCurrentClassLogger();

            knownTypes = new Dictionary<HostDescriptionType, Type>();
            knownTypes.Add(HostDescriptionType.MobileDevice, typeof(MobileDeviceDescription));
        }        
        
        #endregion    
    
        #region constructor            

        public HostDescription()
        {
        }

        #endregion
        
        #region properties

        /// <summary>
        /// Host type - base for description.
        /// </summary>
        [DataMemberAttribute(Order = 0)]        
        public HostDescriptionType Type 
        {
            get;
            set;
        }

        #endregion
        
        #region methods
        
        /// <summary>
        /// Gets host description string.
        /// </summary>
        /// <returns>Host description string.</returns>
        public string GetString()
        {
            return JsonSerializer.SerializeAsText(this, this.GetType());
        }

        #endregion

        #region class methods
        
        /// <summary>
        /// Creates HostDescription from host description string.
        /// </summary>
        /// <param name="hostDescriptionString">Host description string.</param>
        /// <returns>HostDescription or null</returns>
        public static HostDescription Parse(string hostDescriptionString)
        {
            HostDescription hostDescription = null;

            try
            {
                HostDescription baseDescription = (HostDescription)JsonSerializer.DeserializeText(hostDescriptionString, typeof(HostDescription));

                // Deserialize the correct object type
                hostDescription = (HostDescription)JsonSerializer.DeserializeText(hostDescriptionString, knownTypes[baseDescription.Type]);
            }
            catch (Exception exception)
            {
                nlogger.WarnException(GlobalResources.HostDescriptionParsingWarning, exception);
            }

            return hostDescription;
        }

        #endregion
    }
}
