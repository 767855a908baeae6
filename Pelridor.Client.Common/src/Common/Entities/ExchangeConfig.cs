/*
 * Serializable configuration tree with no logic of its own: ExchangeConfig holds one
 * ExchangeServer and a temporary path, the server holds a list of ExchangeDataBase entries, and
 * each database holds its ExchangeMailbox entries and a list of file names. The nested types are
 * only containers, and every list is left null until a caller or a serializer assigns it.
 */
using System;
using System.Collections.Generic;

namespace Pelridor.Client.Common.Entities
{
    [Serializable]
    public class ExchangeConfig
    {
        /// <summary>
        /// Leaves Server and TmpPath null, so readers must check them before walking into the
        /// server or its databases.
        /// </summary>
        public ExchangeConfig() { }
        public ExchangeServer Server { get; set;  }
        public string TmpPath { get; set; }

        [Serializable]
        public class ExchangeServer
        {
            public string Name { get; set; }
            public string Guid { get; set; }
            public string Identity { get; set; }
            public string OriginatingServer { get; set; }
            /// <summary>
            /// Not initialized, so it stays null rather than empty until it is assigned.
            /// </summary>
            public List<ExchangeDataBase> Databases { get; set; }
            public bool Enabled { get; set; }
        }

        [Serializable]
        public class ExchangeDataBase
        {
            public string Name { get; set; }
            public bool Recovery { get; set; }
            public string EdbFilePath { get; set; }
            public string LogFolderPath { get; set; }
            public string LogFilePrefix { get; set; }
            public bool Mounted { get; set; }
            public bool Enabled { get; set; }
            public double Size { get; set; }
            /// <summary>
            /// Mailboxes and Files have no initializer, so each is null on a fresh instance.
            /// </summary>
            public List<ExchangeMailbox> Mailboxes { get; set; }
            public string StorageGroup { get; set; }
            public List<string> Files { get; set; }
        }

        [Serializable]
        public class ExchangeMailbox
        {
            public string Name { get; set; }
            public string Guid { get; set; }
            public string SamAccountName { get; set; }
            public string Alias { get; set; }
            public string UserPrincipalName { get; set; }
            public string OrganizationalUnit { get; set; }
            public bool Enabled { get; set; }
            public string State { get; set; }
        }
    }
}
