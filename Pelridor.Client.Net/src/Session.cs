using System;
using Pelridor.Client.Net.Repository.General;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Cryptography;
using Pelridor.Common.Net;
using Pelridor.Common.Storage;
using Pelridor.Common.Win32;
using System.Collections.Generic;

namespace Pelridor.Client.Net
{
    /// <summary>
    /// Encapsulates authenticated Pelridor Client REST API methods.
    /// </summary>
    public class Session
    {
        private Uri repositoryServerAddress;
        private string userName;
        private SecurityParameters securityParameters;
        private StorageProperties storageProperties;
        private string infrastuctureSerialNumber;
        private Dictionary<string, string> infrastuctureProperties;
        private Guid sessionUID;
        private SystemResult lastResult;
        private Session()
        { }
        internal Session(Uri repositoryServerAddress, string userName, SecurityParameters securityParameters, StorageProperties storageProperties, string infrastuctureSerialNumber, Dictionary<string, string> infrastuctureProperties, Guid sessionUID)
        {
            this.repositoryServerAddress = repositoryServerAddress;
            this.userName = userName;
            this.securityParameters = securityParameters;
            this.storageProperties = storageProperties;
            this.infrastuctureSerialNumber = infrastuctureSerialNumber;
            this.infrastuctureProperties = infrastuctureProperties;
            this.sessionUID = sessionUID;
            this.lastResult = null;
        }
        public Uri RepositoryServerAddress { get { return repositoryServerAddress; } }
        /// <summary>
        /// Web sockets address for cloud remote commands, when the server gives one; callers fall back to their own otherwise.
        /// </summary>
        public string WebSocketsURLForCloud { get; internal set; }
        public Guid SessionUID { get { return sessionUID; } }
        /// <summary>
        /// This method will be called after each API method.
        /// </summary>
        internal void SetLastResult(SystemResult systemResult)
        {
            lastResult = systemResult;
        }
        internal byte[] GetEncryptionKeySalt(EncryptionKey encryptionKey)
        {
            byte[] result = null;

            if (encryptionKey is DefaultEncryptionKey)
                result = securityParameters.DefaultEncryptionKeySalt;
            else if (encryptionKey is CustomEncryptionKey)
                result = securityParameters.CustomEncryptionKeySalt;
            else if (encryptionKey is SharedEncryptionKey)
                result = securityParameters.SharedEncryptionKeySalt;

            return result;
        }
        /// <summary>
        /// StorageProperties of the authenticated user.
        /// </summary>
        public StorageProperties StorageProperties { get { return storageProperties; } }
        /// <summary>
        /// InfrastuctureSerialNumber of the authenticated user.
        /// </summary>
        public string InfrastuctureSerialNumber { get { return infrastuctureSerialNumber; } }
        /// <summary>
        /// InfrastucturePropoerties of the authenticated user.
        /// </summary>
        public Dictionary<string, string> InfrastuctureProperties { get { return infrastuctureProperties; } }
        /// <summary>
        /// Current user name.
        /// </summary>
        public string UserName { get { return userName; } }
        /// <summary>
        /// Exposes result of the last API call.
        /// </summary>
        public SystemResult LastResult { get { return lastResult; } }
        /// <summary>
        /// Gets the encryption key with the encryption salt for the given password.
        /// </summary>
        /// <param name="password">Password with which encyption key will be created.</param>
        public EncryptionKey GetCustomEncryptionKey(string password)
        {
            return new CustomEncryptionKey(password, securityParameters.CustomEncryptionKeySalt);
        }
        /// <summary>
        /// Gets the default encryption key with the default encryption salt provided by the session.
        /// </summary>
        public EncryptionKey GetDefaultEncryptionKey()
        {
            return new DefaultEncryptionKey(securityParameters.DefaultEncryptionKeyPassword, securityParameters.DefaultEncryptionKeySalt);
        }
        /// <summary>
        /// Gets the shared encryption key with the shared encryption salt provided by the session. 
        /// </summary>
        public EncryptionKey GetSharedEncryptionKey()
        {
            return new SharedEncryptionKey(securityParameters.SharedEncryptionKeyPassword, securityParameters.SharedEncryptionKeySalt);
        }
    }
}
