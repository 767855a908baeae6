/*
 * Requests the encryption settings of a share. It sends only the ShareUID inherited from
 * RequestBriefcaseShare, and its overrides give sharing/getBriefcaseShareEncryptionSettings, a Get
 * operation and ResponseGetBriefcaseShareEncryptionSettings.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Storage;

namespace Pelridor.Common.Functionality.Repository.Sharing
{
    /// <summary>
    /// Declares no members of its own, so the serialized body holds only the base's required
    /// ShareUID; the overrides below are what set this request apart.
    /// </summary>
    [DataContract]
    public class RequestGetBriefcaseShareEncryptionSettings : RequestBriefcaseShare
    {
        public const string RelativeUri = "sharing/getBriefcaseShareEncryptionSettings";

        #region Construction

        public RequestGetBriefcaseShareEncryptionSettings()
        {
        }

        #endregion

        #region Protected methods

        protected override string getRelativeUri()
        {
            return RequestGetBriefcaseShareEncryptionSettings.RelativeUri;
        }

        protected override OperationType getOperationType()
        {
            return OperationType.Get;
        }

        protected override Type getRequestType()
        {
            return typeof(RequestGetBriefcaseShareEncryptionSettings);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionGetBriefcaseShareEncryptionSettings;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseGetBriefcaseShareEncryptionSettings);
        }

        #endregion
    }
}
