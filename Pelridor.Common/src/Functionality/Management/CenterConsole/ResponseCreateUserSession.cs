/*
 * Carries the result of creating a user session. It holds the session Guid, a salt and password
 * for the default and for the shared encryption key, and a salt for the custom key. It also holds
 * storage properties text and an infrastructure serial number, at Order 0 to 7.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Net;
using Pelridor.Common.Serialization;
using Pelridor.Common.Functionality;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ResponseCreateUserSession : ResponseBasicAuth
    {
        /// <summary>
        /// None of these members is marked required, so a reply lacking any of them leaves that
        /// property at its type's default value.
        /// </summary>
        [DataMember(Order = 0)]
        public Guid SessionUID { get; set; }

        [DataMember(Order = 1)]
        public string DefaultEncryptionKeySalt { get; set; }

        [DataMember(Order = 2)]
        public string DefaultEncryptionKeyPassword { get; set; }

        [DataMember(Order = 3)]
        public string CustomEncryptionKeySalt { get; set; }

        [DataMember(Order = 4)]
        public string SharedEncryptionKeySalt { get; set; }

        [DataMember(Order = 5)]
        public string SharedEncryptionKeyPassword { get; set; }

        [DataMember(Order = 6)]
        public string StorageProperties { get; set; }

        [DataMember(Order = 7)]
        public string InfrastuctureSerialNumber { get; set; }
    }
}
