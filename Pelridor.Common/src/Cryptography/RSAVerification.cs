using System.Security.Cryptography;

namespace Pelridor.Common.Cryptography
{
    /// <summary>
    /// RSA verification.
    /// </summary>
    /// <threadsafety static="true" instance="false"/>    
    public class RSAVerification
    {
        private RSACryptoServiceProvider rsa;
        private SHA1CryptoServiceProvider sha;

        // --------------------------------------------------------------------

        #region Constructors

        /// <summary>
        /// Creates an instance of the RSAVerification class.
        /// </summary>
        /// <param name="parameters">RSA parameters.</param>
        public RSAVerification(byte[] parameters)
        {
            rsa = new RSACryptoServiceProvider();
            sha = new SHA1CryptoServiceProvider();

            rsa.ImportCspBlob(parameters);
        }

        #endregion

        // --------------------------------------------------------------------

        #region Public Members

        /// <summary>
        /// Verifies the data with its signature.
        /// </summary>
        /// <param name="data">Data to verify.</param>
        /// <param name="signature">Data signature.</param>
        /// <returns>Verification result.</returns>
        public bool Verify(byte[] data, byte[] signature)
        {
            return (rsa.VerifyData(data, sha, signature));
        }

        #endregion

    }
}
