using System.Security.Cryptography;

namespace Pelridor.Common.Cryptography
{
    /// <summary>
    /// RSA signing.
    /// </summary>
    /// <threadsafety static="true" instance="false"/>    
    public class RSASigning
    {
        private RSACryptoServiceProvider rsa;
        private SHA1CryptoServiceProvider sha;

        // --------------------------------------------------------------------

        #region Constructors

        /// <summary>
        /// Creates an instance of the RSASigning class.
        /// </summary>
        /// <param name="parameters">RSA parameters.</param>
        public RSASigning(byte[] parameters)
        {
            rsa = new RSACryptoServiceProvider();
            sha = new SHA1CryptoServiceProvider();

            rsa.ImportCspBlob(parameters);
        }

        #endregion

        // --------------------------------------------------------------------

        #region Public Members

        /// <summary>
        /// Signs the data.
        /// </summary>
        /// <param name="data">Data to sign.</param>
        /// <returns>Data signature.</returns>
        public byte[] Sign(byte[] data)
        {
            return (rsa.SignData(data, sha));
        }

        #endregion

    }
}
