namespace Pelridor.Common.Win32.Rdiff
{
    /// <summary>
    /// Represents a RDiff delta.
    /// </summary>
    public class DeltaFile : Pelridor.Common.IO.TemporaryFile
    {
        /// <summary>
        /// Defines a new file on disk.
        /// </summary>
        /// <param name="directory">Directory in which the file will be located.</param>
        /// <param name="fileExtension">File extension to use.</param>
        /// <param name="shouldDeleteFile">True, if the file must be deleted after use; False otherwise.</param>
        /// <returns>The object created.</returns>
        public static DeltaFile Define(string directory, string fileExtension, bool shouldDeleteFile)
        {
            DeltaFile testFile = new DeltaFile();

            testFile.defineFile(directory, fileExtension, shouldDeleteFile);

            return testFile;
        }
    }
}
