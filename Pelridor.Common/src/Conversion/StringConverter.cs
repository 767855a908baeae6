using System;
using System.Text;

namespace Pelridor.Common.Conversion
{
    /// <summary>
    /// Provides conversion functionality for string values (i.e. encoding conversions).
    /// </summary>
    public static class StringConverter
    {
        #region Public Methods

        /// <summary>
        /// Converts the specified UTF-8 input into an ASCII string.
        /// </summary>
        /// <param name="utfString">The UTF-8 string to convert to an ASCII string.</param>
        /// <returns>The converted string.</returns>
        public static string UTF8ToASCII(string utfString)
        {
            string asciiString;
            // Get bytes of UTF string
            byte[] utfBytes = Encoding.UTF8.GetBytes(utfString);

            // Convert string tp ASCII
            byte[] asciiBytes = Encoding.Convert(Encoding.UTF8, Encoding.ASCII, utfBytes);
            asciiString = Encoding.ASCII.GetString(asciiBytes);

            return asciiString;
        }

        #endregion
    }
}
