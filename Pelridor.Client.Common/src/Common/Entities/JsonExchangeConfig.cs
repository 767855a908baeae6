/*
 * Mirrors ExchangeConfig as a data-contract tree so it can be turned into JSON and back through
 * the project's JsonSerializer. Each level (config, server, database, mailbox) has a constructor
 * that copies from the matching ExchangeConfig type, and a Get method that builds a fresh
 * ExchangeConfig object from its own values, recursing down the Databases and Mailboxes lists.
 * Either direction creates new objects and new lists at every level, so changing the result leaves
 * the source tree untouched; string values are shared. A field added on one side must also be
 * added to the copy constructor, the Get method and a [DataMember] here, or it is dropped on the
 * round trip.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using Pelridor.Common.Serialization;

namespace Pelridor.Client.Common.Entities
{
    [DataContract]
    public class JsonExchangeConfig
    {
        [DataContract]
        public class JsonExchangeServer
        {
            [DataMember]
            public string Name { get; set; }
            [DataMember]
            public string Guid { get; set; }

            [DataMember]
            public string Identity { get; set; }

            [DataMember]
            public string OriginatingServer { get; set; }

            [DataMember]
            public List<JsonExchangeConfig.JsonExchangeDataBase> Databases { get; set; }
            [DataMember]
            public bool Enabled { get; set; }

            /// <summary>
            /// Leaves Databases null, which GetExchangeServer cannot handle unless Databases is set
            /// before that call.
            /// </summary>
            public JsonExchangeServer()
            {
            }

            /// <param name="exchangeServer"></param>
            public JsonExchangeServer(ExchangeConfig.ExchangeServer exchangeServer)
            {
                // exchangeServer and its Databases list must be non-null. Each database is
                // converted through the JsonExchangeDataBase copy constructor, which in turn
                // converts that database's mailboxes.
                Name = exchangeServer.Name;
                Guid = exchangeServer.Guid;
                Identity = exchangeServer.Identity;
                OriginatingServer = exchangeServer.OriginatingServer;

                List<JsonExchangeConfig.JsonExchangeDataBase> jesdbList
                    = new List<JsonExchangeConfig.JsonExchangeDataBase>();

                // The source order is kept, so the database at position N here matches the
                // database at position N in the source.
                foreach (ExchangeConfig.ExchangeDataBase item in exchangeServer.Databases)
                {
                    jesdbList.Add(new JsonExchangeConfig.JsonExchangeDataBase(item));
                }

                // Copy the lists...
                Databases = jesdbList;

                // ...and also the flag.
                Enabled = exchangeServer.Enabled;
            }

            public ExchangeConfig.ExchangeServer GetExchangeServer()
            {
                ExchangeConfig.ExchangeServer exchangeServer = new ExchangeConfig.ExchangeServer();

                exchangeServer.Name = this.Name;
                exchangeServer.Guid = this.Guid;
                exchangeServer.Identity = this.Identity;
                exchangeServer.OriginatingServer = this.OriginatingServer;

                List<ExchangeConfig.ExchangeDataBase> exchangeDataBaseList = new List<ExchangeConfig.ExchangeDataBase>();

                // Databases must not be null here. An instance built with the parameterless
                // constructor and never given a list makes this foreach throw
                // NullReferenceException.
                foreach (JsonExchangeConfig.JsonExchangeDataBase item in this.Databases)
                {
                    exchangeDataBaseList.Add(item.GetExchangeDataBase());
                }

                exchangeServer.Databases = exchangeDataBaseList;
                exchangeServer.Enabled = this.Enabled;

                return exchangeServer;
            }

        }

        [DataContract]
        public class JsonExchangeDataBase
        {
            [DataMember]
            public string Name { get; set; }

            [DataMember]
            public bool Recovery { get; set; }

            [DataMember]
            public string EdbFilePath { get; set; }

            [DataMember]
            public string LogFolderPath { get; set; }

            [DataMember]
            public string LogFilePrefix { get; set; }

            [DataMember]
            public bool Mounted { get; set; }

            [DataMember]
            public bool Enabled { get; set; }
            [DataMember]
            public double Size { get; set; }
            [DataMember]
            public List<JsonExchangeConfig.JsonExchangeMailbox> Mailboxes { get; set; }

            [DataMember]
            public string StorageGroup { get; set; }

            public JsonExchangeDataBase()
            {
            }

            /// <param name="exchangeDataBase"></param>
            public JsonExchangeDataBase(ExchangeConfig.ExchangeDataBase exchangeDataBase)
            {
                // Copies nine scalar members, with StorageGroup copied after the mailbox list,
                // then converts each mailbox in order. A null Mailboxes list on the source throws
                // NullReferenceException in the foreach.
                Name = exchangeDataBase.Name;
                Recovery = exchangeDataBase.Recovery;
                EdbFilePath = exchangeDataBase.EdbFilePath;
                LogFolderPath = exchangeDataBase.LogFolderPath;
                LogFilePrefix = exchangeDataBase.LogFilePrefix;
                Mounted = exchangeDataBase.Mounted;
                Enabled = exchangeDataBase.Enabled;
                Size = exchangeDataBase.Size;

                List<JsonExchangeConfig.JsonExchangeMailbox> jemList
                    = new List<JsonExchangeConfig.JsonExchangeMailbox>();

                foreach (ExchangeConfig.ExchangeMailbox item in exchangeDataBase.Mailboxes)
                {
                    jemList.Add(new JsonExchangeConfig.JsonExchangeMailbox(item));
                }

                Mailboxes = jemList;
                StorageGroup = exchangeDataBase.StorageGroup;
            }

            public ExchangeConfig.ExchangeDataBase GetExchangeDataBase()
            {
                ExchangeConfig.ExchangeDataBase exchangeDataBase = new ExchangeConfig.ExchangeDataBase();

                exchangeDataBase.Name = this.Name;
                exchangeDataBase.Recovery = this.Recovery;
                exchangeDataBase.EdbFilePath = this.EdbFilePath;
                exchangeDataBase.LogFolderPath = this.LogFolderPath;
                exchangeDataBase.LogFilePrefix = this.LogFilePrefix;
                exchangeDataBase.Mounted = this.Mounted;
                exchangeDataBase.Enabled = this.Enabled;
                exchangeDataBase.Size = this.Size;

                List<ExchangeConfig.ExchangeMailbox> exchangeMailboxList = new List<ExchangeConfig.ExchangeMailbox>();

                // Mailboxes must be non-null here, as Databases must be for the server. An
                // instance whose Mailboxes was never set throws NullReferenceException.
                foreach (JsonExchangeConfig.JsonExchangeMailbox item in this.Mailboxes)
                {
                    exchangeMailboxList.Add(item.GetExchangeMailbox());
                }

                exchangeDataBase.Mailboxes = exchangeMailboxList;

                exchangeDataBase.StorageGroup = this.StorageGroup;

                return exchangeDataBase;
            }


        }

        [DataContract]
        public class JsonExchangeMailbox
        {
            [DataMember]
            public string Name { get; set; }


            [DataMember]
            public string Guid { get; set; }

            [DataMember]
            public string SamAccountName { get; set; }
            [DataMember]
            public string Alias { get; set; }
            [DataMember]
            public string UserPrincipalName { get; set; }
            [DataMember]
            public string OrganizationalUnit { get; set; }
            [DataMember]
            public bool Enabled { get; set; }

            [DataMember]
            public string State { get; set; }

            public JsonExchangeMailbox()
            {
            }


            /// <param name="exchangeMailbox"></param>
            public JsonExchangeMailbox(ExchangeConfig.ExchangeMailbox exchangeMailbox)
            {
                // Copies all eight members one to one. A mailbox has no nested list, so the
                // recursion ends at this level.
                Name = exchangeMailbox.Name;
                Guid = exchangeMailbox.Guid;
                SamAccountName = exchangeMailbox.SamAccountName;
                Alias = exchangeMailbox.Alias;
                UserPrincipalName = exchangeMailbox.UserPrincipalName;
                OrganizationalUnit = exchangeMailbox.OrganizationalUnit;
                Enabled = exchangeMailbox.Enabled;
                State = exchangeMailbox.State;
            }

            public ExchangeConfig.ExchangeMailbox GetExchangeMailbox()
            {
                // Mirrors the copy constructor member for member, so a mailbox survives a round
                // trip unchanged only while the two stay in step.
                ExchangeConfig.ExchangeMailbox exchangeMailbox = new ExchangeConfig.ExchangeMailbox();

                exchangeMailbox.Name = this.Name;
                exchangeMailbox.Guid = this.Guid;
                exchangeMailbox.SamAccountName = this.SamAccountName;
                exchangeMailbox.Alias = this.Alias;
                exchangeMailbox.UserPrincipalName = this.UserPrincipalName;
                exchangeMailbox.OrganizationalUnit = this.OrganizationalUnit;
                exchangeMailbox.Enabled = this.Enabled;
                exchangeMailbox.State = this.State;


                return exchangeMailbox;
            }
        }

        public JsonExchangeConfig()
        {
        }

        /// <param name="exchangeConfig"></param>
        public JsonExchangeConfig(ExchangeConfig exchangeConfig)
        {
            // exchangeConfig.Server must be non-null. Only Server and TmpPath are carried across
            // at this level.
            Server = new JsonExchangeConfig.JsonExchangeServer(exchangeConfig.Server);
            TmpPath = exchangeConfig.TmpPath;
        }

        public ExchangeConfig GetExchangeConfig()
        {
            ExchangeConfig exchangeConfig = new ExchangeConfig();
            
            // Server must be set. A JsonExchangeConfig created with the parameterless constructor
            // and never filled throws NullReferenceException here.
            exchangeConfig.Server = this.Server.GetExchangeServer();

            exchangeConfig.TmpPath = this.TmpPath;

            return exchangeConfig;
        }

        /// <summary>
        /// These two properties are the top-level JSON members; the nested classes supply the rest
        /// of the shape.
        /// </summary>
        [DataMember]
        public JsonExchangeConfig.JsonExchangeServer Server { get; set; }

        [DataMember]
        public string TmpPath { get; set; }

        /// <param name="serialize"></param>
        public static JsonExchangeConfig Deserialize(string serialize) { return (JsonExchangeConfig)JsonSerializer.DeserializeText(serialize, typeof(JsonExchangeConfig)); }

        /// <summary>
        /// Serializes the whole tree, servers, databases and mailboxes included, because each is a
        /// [DataContract] reached through [DataMember] properties. Deserialize is the inverse.
        /// </summary>
        public string GetJson() { return JsonSerializer.SerializeAsText(this); }


    }
}
