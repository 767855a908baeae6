/*
 * Shares one cryptographic random number provider across the process, serializing access to it
 * with a lock, and builds random Guid identifiers from its output.
 */
using System;
using System.Security.Cryptography;

namespace Pelridor.Common.Cryptography
{
    /// <summary>
    /// Random number generator.
    /// </summary>
    /// <threadsafety static="true" instance="false"/>
	public static class RandomGenerator
	{
        private const int identifierBytesSize = 16;
        private static RNGCryptoServiceProvider random;
        private static object lockObject;

        private static void staticInit()
        {
            random = new RNGCryptoServiceProvider();
            lockObject = new object();
        }

        // --------------------------------------------------------------------

        #region Constructors

        static RandomGenerator()
        {
            staticInit();
        }

        #endregion

        // --------------------------------------------------------------------

        #region Public Methods

        public static void GetBytes(byte[] data)
        {
            // The lock keeps concurrent callers from using the shared provider at the same time.
            lock (lockObject)
            {
                random.GetBytes(data);
            }
        }

        public static Guid GetIdentifier()
        {
            byte[] data = new byte[identifierBytesSize];

            GetBytes(data);

            // All 16 bytes are random, so the Guid carries no fixed version or variant bits.
            return (new Guid(data));
        }

        #endregion

	}
}
