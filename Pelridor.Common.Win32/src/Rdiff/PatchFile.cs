namespace Pelridor.Common.Win32.Rdiff
{
    /// <summary>
    /// Represents a RDiff patch.
    /// </summary>
    public class PatchFile : Pelridor.Common.IO.TemporaryFile
    {
        /// <summary>
        /// Defines a new file on disk.
        /// </summary>
        /// <param name="path">Path in which the file will be located.</param>
        /// <returns>The object created.</returns>
        public static PatchFile Define(string path)
        {
            PatchFile testFile = new PatchFile();

            testFile.defineFile(path);

            return testFile;
        }
    }
}
