/*
 * Read-only snapshot of an account's storage capacity, used space, product-key expiry flag and
 * license type, kept in the repository cache. AccountPropertiesEntity converts it to and from a
 * form that stores the flag and the license type as integers.
 */
namespace Pelridor.Client.Net.Repository.Cache
{
    /// <summary>
    /// This class represents account properties cached data. 
    /// </summary>
    internal class AccountProperties
    {
        #region Private members

        private long capacity;
        private long usedSpace;
        private bool isProductKeyExpiring;
        private LicenseType licenseType;

        #endregion
        #region Private constructors

        /// <summary>
        /// Private, so outside code cannot create an empty instance; all four values come through
        /// the public constructor.
        /// </summary>
        private AccountProperties()
        {
        }

        #endregion
        #region Public constructors

        /// <summary>
        /// Stores the values as given, with no check that usedSpace lies within capacity.
        /// </summary>
        public AccountProperties(long capacity, long usedSpace, bool isProductKeyExpiring, LicenseType licenseType)
        {
            this.capacity = capacity;
            this.usedSpace = usedSpace;
            this.isProductKeyExpiring = isProductKeyExpiring;
            this.licenseType = licenseType;
        }

        #endregion
        #region Public properties

        public long Capacity
        {
            get
            {
                return capacity;
            }
        }

        public long UsedSpace
        {
            get
            {
                return usedSpace;
            }
        }

        /// <summary>
        /// Inidicates if the product key is expiring.
        /// </summary>
        public bool IsProductKeyExpiring
        {
            get
            {
                return isProductKeyExpiring;
            }
        }

        public LicenseType LicenseType
        {
            get
            {
                return licenseType;
            }
        }

        #endregion
    }
}
