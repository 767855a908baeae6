/*
 * Builds the reader objects used when uploading a file version, with one static factory per reader
 * kind: regular, region-based partial, and the data, signature and delta readers that take an
 * rdiff version info. Each factory copies the compression method, the encryption key and, where
 * needed, the header size and maximum block size from the upload version info. It then asks the
 * session for the salt belonging to that same key, so the key and salt handed to a reader always
 * come from one version info. Nothing is kept between calls, and each call wraps the caller's
 * stream in a new reader.
 */
using Pelridor.Common.FileSystem;
using Pelridor.Client.FileSystem;
using Pelridor.Client.Net.Repository;
using Pelridor.Common.Win32.Rdiff;
using System.Threading;
using System.IO;
using Pelridor.Common.Compression;

namespace Pelridor.Client.Net.FileProcessing
{
    public static class Archiving
    {
        /// <summary>
        /// Passes the caller-chosen compression level alongside the version's own compression
        /// method and key. The salt is looked up by the key just read, so a reader never gets a
        /// salt meant for a different key.
        /// </summary>
        public static RegularFileReader GetRegularFileReader(Stream source, CompressionLevel compressionLevel,
           UploadRegularVersionInfo uploadVersionInfo, Session session)
        {
            RegularFileReader regularFileReader
                = new RegularFileReader(source,
                                               uploadVersionInfo.CompressionMethod,
                                               compressionLevel,
                                               uploadVersionInfo.EncryptionKey,
                                               session.GetEncryptionKeySalt(uploadVersionInfo.EncryptionKey));

            return regularFileReader;
        }

        /// <summary>
        /// Overload for callers that already know which regions to read. The fileItems array goes
        /// to the reader unchanged, together with the header size and maximum block size from the
        /// version info.
        /// </summary>
        public static PartialFileReader GetPartialFileReader(Stream source, PartialFileItem[] fileItems,
            CompressionLevel compressionLevel, UploadPartialVersionInfo uploadVersionInfo, Session session)
        {
            PartialFileReader partialFileReader
                = new PartialFileReader(source,
                                               uploadVersionInfo.CompressionMethod,
                                               compressionLevel,
                                               uploadVersionInfo.EncryptionKey,
                                               session.GetEncryptionKeySalt(uploadVersionInfo.EncryptionKey),
                                               uploadVersionInfo.HeaderSize,
                                               uploadVersionInfo.MaxBlockSize,
                                               fileItems);

            return partialFileReader;
        }

        /// <summary>
        /// Used when no items are given. The regions come from PartialFileReader.GetDefaultRegions
        /// over source.Length, which is read once here. The stream must therefore report a length,
        /// and data appended after this call is not covered by the regions.
        /// </summary>
        public static PartialFileReader GetPartialFileReader(Stream source,
            CompressionLevel compressionLevel, UploadPartialVersionInfo uploadVersionInfo, Session session)
        {
            PartialFileReader partialFileReader
                          = new PartialFileReader(source,
                                                         uploadVersionInfo.CompressionMethod,
                                                         compressionLevel,
                                                         uploadVersionInfo.EncryptionKey,
                                                         session.GetEncryptionKeySalt(uploadVersionInfo.EncryptionKey),
                                                         uploadVersionInfo.HeaderSize,
                                                         uploadVersionInfo.MaxBlockSize,
                                                         PartialFileReader.GetDefaultRegions(source.Length));

            return partialFileReader;
        }

        /// <summary>
        /// Takes the same settings as the regular reader, but from an rdiff version info. No header
        /// size, block size or region list is passed.
        /// </summary>
        public static DataPartialFileReader GetDataPartialFileReader(Stream source, CompressionLevel compressionLevel,
            UploadPartialRdiffVersionInfo uploadVersionInfo, Session session)
        {
            DataPartialFileReader partialRdiffFileReader
                = new DataPartialFileReader(source,
                                            uploadVersionInfo.CompressionMethod,
                                            compressionLevel,
                                            uploadVersionInfo.EncryptionKey,
                                            session.GetEncryptionKeySalt(uploadVersionInfo.EncryptionKey));

            return partialRdiffFileReader;
        }

        /// <summary>
        /// The only factory with no compression level or method. The signature reader gets only the
        /// key, its salt, a destination file path and the abort event. It also needs a FileStream
        /// rather than any Stream.
        /// </summary>
        public static SignaturePartialFileReader GetSignaturePartialFileReader(FileStream source,
            UploadPartialRdiffVersionInfo uploadVersionInfo, FilePath destinationFilePath, ManualResetEvent abortCommandEvent, Session session)
        {
            SignaturePartialFileReader partialRdiffFileReader
                = new SignaturePartialFileReader(source,
                                                 uploadVersionInfo.EncryptionKey,
                                                 session.GetEncryptionKeySalt(uploadVersionInfo.EncryptionKey),
                                                 destinationFilePath, abortCommandEvent);

            return partialRdiffFileReader;
        }

        /// <summary>
        /// Combines an existing SignatureFile with the source FileStream. Besides the compression
        /// and key settings, it receives a working directory and an abort event of the same type
        /// the signature reader takes, so one ManualResetEvent can be passed to both.
        /// </summary>
        public static DeltaPartialFileReader GetDeltaPartialFileReader(SignatureFile signatureFile, FileStream source,
            CompressionLevel compressionLevel, UploadPartialRdiffVersionInfo uploadVersionInfo,
            DirectoryPath directoryPath, ManualResetEvent abortCommandEvent, Session session)
        {
            DeltaPartialFileReader partialRdiffFileReader
                = new DeltaPartialFileReader(signatureFile, source,
                                             uploadVersionInfo.CompressionMethod,
                                             compressionLevel,
                                             uploadVersionInfo.EncryptionKey,
                                             session.GetEncryptionKeySalt(uploadVersionInfo.EncryptionKey),
                                             directoryPath, abortCommandEvent);

            return partialRdiffFileReader;
        }
    }
}
