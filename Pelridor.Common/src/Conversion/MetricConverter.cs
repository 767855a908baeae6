namespace Pelridor.Common.Conversion
{
    /// <summary>
    /// Provides conversion functionality for metric values.
    /// </summary>
    public static class MetricConverter
    {
        #region Private Constants

        /// <summary>
        /// One has a factor of 1000 to one millisecond (conversion factor).
        /// </summary>
        private static readonly int milliMultiplier = 1000;

        #endregion

        #region Public Methods

        /// <summary>
        /// Converts the 'one' to 'milli'.
        /// </summary>
        /// <param name="value">The value to convert.</param>
        /// <returns>A new converted value.</returns>
        public static double OneToMilli(double value)
        {
            return value * milliMultiplier;
        }

        /// <summary>
        /// Converts the 'one' to 'milli'.
        /// </summary>
        /// <param name="value">The value to convert.</param>
        /// <returns>A new converted value.</returns>
        public static int OneToMilli(int value)
        {
            return value * milliMultiplier;
        }

        /// <summary>
        /// Converts the 'milli' to 'one'.
        /// </summary>
        /// <param name="value">The value to convert.</param>
        /// <returns>A new converted value.</returns>
        public static double MilliToOne(double value)
        {
            return value / milliMultiplier;
        }

        /// <summary>
        /// Converts the 'milli' to 'one'.
        /// </summary>
        /// <param name="value">The value to convert.</param>
        /// <returns>A new converted value.</returns>
        public static int MilliToOne(int value)
        {
            return value / milliMultiplier;
        }

        #endregion
    }
}
