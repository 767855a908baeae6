/*
 * Holds one cached file part as strings and integers ready for SQL: Guids in their text form, and
 * the header and checksum as hex strings. It converts from and back to FilePartOutput. It can also
 * be copied onto another version while keeping the block, number, header, size and checksum.
 */
using System;
using System.Data;

using Pelridor.Client.FileSystem;
using Pelridor.Common.Conversion;

namespace Pelridor.Client.Net.Repository.Cache.Database
{
    /// <summary>
    /// Represents a file part cached data.
    /// </summary>
    internal class FilePartEntity
    {
        #region Private members

        /// <summary>
        /// The fields are set only in the constructors or in CopyToNewVersion, so an instance does
        /// not change after it is created.
        /// </summary>
        private string dataBlockUID;
        private string versionUID;
        private int number;
        private string header;
        private int partSize;
        private string partChecksum;

        #endregion
        #region Private constructors

        private FilePartEntity()
        {
        }

        #endregion
        #region Public constructors

        public FilePartEntity(string dataBlockUID, string versionUID, int number, string header, int partSize, string partChecksum)
        {
            this.dataBlockUID = dataBlockUID;
            this.versionUID = versionUID;
            this.number = number;
            this.header = header;
            this.partSize = partSize;
            this.partChecksum = partChecksum;
        }

        /// <summary>
        /// The header and checksum bytes become hex text. A null checksum stays null, while the
        /// header is converted without a null check.
        /// </summary>
        public FilePartEntity(FilePartOutput filePartOutput, Guid versionUID, int number)
        {
            dataBlockUID = filePartOutput.DataBlockUID.ToString();
            this.versionUID = versionUID.ToString();
            this.number = number;
            header = HexConverter.GetHexString(filePartOutput.Header);
            partSize = filePartOutput.DataSize;
            if (null != filePartOutput.DataChecksum)
                partChecksum = HexConverter.GetHexString(filePartOutput.DataChecksum);
            else
                partChecksum = null;
        }


        /// <summary>
        /// Builds an entry with only the block, version and number set: the header and checksum are
        /// null and the part size is -1.
        /// </summary>
        public FilePartEntity(Guid dataBlockUID, Guid versionUID, int number)
        {
            this.dataBlockUID = dataBlockUID.ToString();
            this.versionUID = versionUID.ToString();
            this.number = number;
            header = null;
            partSize = -1;
            partChecksum = null;
        }

        #endregion
        #region Public properties

        public string DataBlockUID
        {
            get
            {
                return dataBlockUID;
            }
        }

        public string VersionUID
        {
            get
            {
                return versionUID;
            }
        }

        public int Number
        {
            get
            {
                return number;
            }
        }

        public string Header
        {
            get
            {
                return header;
            }
        }

        public int PartSize
        {
            get
            {
                return partSize;
            }
        }

        public string PartChecksum
        {
            get
            {
                return partChecksum;
            }
        }

        #endregion
        #region Public methods

        /// <summary>
        /// Decodes the hex strings back to bytes and parses dataBlockUID as a Guid; a null checksum
        /// yields a null byte array.
        /// </summary>
        public FilePartOutput GetAsFilePartOutput()
        {
            byte[] partChecksum2;
            if (null != partChecksum)
                partChecksum2 = HexConverter.GetBytes(partChecksum);
            else
                partChecksum2 = null;
            return new FilePartOutput(new Guid(dataBlockUID), HexConverter.GetBytes(header), partSize, partChecksum2);
        }

        /// <summary>
        /// Uses the private constructor so the fields can be set directly. Only versionUID differs
        /// from this instance, and the copy shares the same immutable strings.
        /// </summary>
        public FilePartEntity CopyToNewVersion(Guid versionUID)
        {
            return new FilePartEntity()
            {
                dataBlockUID = this.dataBlockUID,
                versionUID = versionUID.ToString(),
                number = this.number,
                header = this.header,
                partSize = this.partSize,
                partChecksum = this.partChecksum
            };
        }

        /// <summary>
        /// new Guid(string) throws FormatException if dataBlockUID is not valid Guid text.
        /// </summary>
        public Guid GetDataBlockUID()
        {
            return new Guid(dataBlockUID);
        }

        #endregion
    }
}
