namespace Pelridor.Common.Win32.Rdiff
{
    /// <summary>
    /// Represents a RDiff signature.
    /// </summary>
    public class SignatureFile : Pelridor.Common.IO.TemporaryFile
    {
        /// <summary>
        /// Defines a file on disk.
        /// </summary>
        /// <param name="path">Path in which the file will be located.</param>
        /// <returns>The object created.</returns>
        public static SignatureFile Define(string path)
        {
            SignatureFile signatureFile = new SignatureFile();

            signatureFile.defineFile(path);

            return signatureFile;
        }
    }
}
