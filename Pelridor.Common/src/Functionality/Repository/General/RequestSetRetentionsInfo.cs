/*
 * Sends retention settings as an array of BackupSetRetentionInfoEntry in Value. As a direct
 * Request subclass it is posted as JSON, with RequestUID and SessionUID, to
 * general/setRetentionsInfo. It is answered by ResponseSetRetentionsInfo, which has no fields of
 * its own, and it declares the Set operation type.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Net;
using Pelridor.Common.Serialization;

namespace Pelridor.Common.Functionality.Repository.General
{
    [DataContract]
    public class RequestSetRetentionsInfo : Request
    {
        public const string RelativeUri = "general/setRetentionsInfo";

        protected override string getRelativeUri()
        {
            return RelativeUri;
        }

        protected override OperationType getOperationType()
        {
            return OperationType.Set;
        }

        protected override Type getRequestType()
        {
            return typeof (RequestSetRetentionsInfo);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionSetRetentionsInfo;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseSetRetentionsInfo);
        }

        #region Public Properties

        /// <summary>
        /// The array may hold any number of entries; this class checks neither for duplicates nor
        /// for an empty array.
        /// </summary>
        [DataMember(IsRequired = true, Order=  0)]
        public BackupSetRetentionInfoEntry[] Value
        {
            get; 
            set;
        }

        #endregion
    }
}
