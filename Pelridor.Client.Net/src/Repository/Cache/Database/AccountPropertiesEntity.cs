/*
 * Database form of AccountProperties. The product-key flag and the license type are stored as
 * integers so that AccountPropertiesDAO can write them to and read them from name/value rows.
 * Conversion happens in the constructor that takes an AccountProperties and in
 * GetAsAccountProperties, which reverses it.
 */
using System;

namespace Pelridor.Client.Net.Repository.Cache.Database
{
    /// <summary>
    /// Represents an account properties cached data.
    /// </summary>
    internal class AccountPropertiesEntity
    {
        #region Private members

        private long capacity;
        private long usedSpace;
        private int isProductKeyExpiring;
        private int licenseType;

        #endregion
        #region Private constructors

        private AccountPropertiesEntity()
        {
        }

        #endregion
        #region Public constructors

        public AccountPropertiesEntity(long capacity, long usedSpace, int isProductKeyExpiring, int licenseType)
        {
            this.capacity = capacity;
            this.usedSpace = usedSpace;
            this.isProductKeyExpiring = isProductKeyExpiring;
            this.licenseType = licenseType;
        }

        /// <summary>
        /// Convert.ToInt32 turns the flag into 1 or 0 and the LicenseType enum into its underlying
        /// number; for example, true becomes 1.
        /// </summary>
        public AccountPropertiesEntity(AccountProperties accountProperties)
            : this(accountProperties.Capacity, accountProperties.UsedSpace, Convert.ToInt32(accountProperties.IsProductKeyExpiring), Convert.ToInt32(accountProperties.LicenseType))
        {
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

        public int IsProductKeyExpiring
        {
            get
            {
                return isProductKeyExpiring;
            }
        }

        public int LicenseType
        {
            get
            {
                return licenseType;
            }
        }

        #endregion
        #region Public methods

        /// <summary>
        /// Reverses the constructor's mapping. Any non-zero flag becomes true, so both 1 and 2 read
        /// as true. The integer is cast to LicenseType without checking that it matches a defined
        /// member.
        /// </summary>
        public AccountProperties GetAsAccountProperties()
        {
            AccountProperties accountProperties = new AccountProperties(
                capacity,
                usedSpace,
                Convert.ToBoolean(isProductKeyExpiring),
                (LicenseType)licenseType);
            return accountProperties;
        }

        #endregion
    }
}
