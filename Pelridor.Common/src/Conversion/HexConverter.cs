using System;

namespace Pelridor.Common.Conversion
{
    /// <summary>
    /// Provides methods that assist in converting to hexadecimal strings.
    /// </summary>
    public class HexConverter
    {
        #region Private Constants

        private const string byteHexFormat = "X2";
        private const string intHexFormat = "X8";
        private const int hexNumberLength = 2;

        #endregion
        
        #region Public Methods

        /// <summary>
        /// Converts the specified array of bytes to a hex string.
        /// </summary>
        /// <param name="bytes">The array bytes to be converted.</param>
        /// <returns>
        /// A <see cref="System.String"/> object representing the specified byte array.
        /// </returns>
        public static string GetHexString(byte[] bytes)
        {
            string returnValue = string.Empty;
            foreach (byte b in bytes)
            {
                returnValue += b.ToString(byteHexFormat);
            }
            return returnValue;
        }

        /// <summary>
        /// Gets the hex string.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public static string GetHexString(int value)
        {
            return value.ToString(intHexFormat);
        }

        /// <summary>
        /// Converts the specified hex string to array of bytes.
        /// </summary>
        /// <param name="hexString">The hex string to be converted.</param>
        /// <returns>An array of bytes based on the specified hex string.</returns>
        public static byte[] GetBytes(string hexString) 
        {
            byte[] returnValue = new byte[hexString.Length / hexNumberLength];
            for (int i = 0; i < hexString.Length; i += hexNumberLength)
            {
                byte currentByte = byte.Parse(hexString.Substring(i, hexNumberLength), System.Globalization.NumberStyles.HexNumber);
                returnValue[i / hexNumberLength] = currentByte;
            }
            return returnValue;
        }

        #endregion
    }
}
