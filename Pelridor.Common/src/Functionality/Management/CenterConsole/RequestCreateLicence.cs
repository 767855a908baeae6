/*
 * Describes the request that creates a licence with explicitly stated limits. The five protected
 * overrides give the RequestBasicAuth base its route, the create operation, its function and the
 * request and response types. The members carry credentials, account settings, capacity, host and
 * account counts, version, type, validity window, custom text and brand, all required and ordered
 * 1 to 20.
 */
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality.Management;
using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestCreateLicence : RequestBasicAuth
    {
        /// <summary>
        /// Returned by getRelativeUri below and readable without an instance.
        /// </summary>
        public const String RelativeUri = "centerConsole/createLicence";

        #region request/reponse

        override protected string getRelativeUri()
        {
            return RequestCreateLicence.RelativeUri;
        }

        override protected OperationType getOperationType()
        {
            return OperationType.Create;
        }

        override protected Type getRequestType()
        {
            return typeof(RequestCreateLicence);
        }

        override protected FunctionType getFunctionType()
        {
            return FunctionType.FunctionCreateLicence;
        }

        override protected Type getResponseType()
        {
            // Shared with RequestCreateBillingLicence, so both create requests are answered with
            // the same response type.
            return typeof(ResponseCreateLicence);
        }

        #endregion

        public RequestCreateLicence()
            : base()
        {
        }

        [DataMember(IsRequired = true, Order = 1)]
        public string ApiKey { get; set; }
        [DataMember(IsRequired = true, Order = 2)]
        public string ApiToken { get; set; }
        [DataMember(IsRequired = true, Order = 3)]
        public string Login { get; set; }
        [DataMember(IsRequired = true, Order = 4)]
        public string Password { get; set; }
        [DataMember(IsRequired = true, Order = 5)]
        public int ResellerId { get; set; }
        [DataMember(IsRequired = true, Order = 6)]
        public string Email { get; set; }
        [DataMember(IsRequired = true, Order = 7)]
        public string TimeZone { get; set; }
        [DataMember(IsRequired = true, Order = 8)]
        public string DefaultLanguage { get; set; }
        [DataMember(IsRequired = true, Order = 9)]
        public bool Blocked { get; set; }
        [DataMember(IsRequired = true, Order = 10)]
        public bool ActiveUser { get; set; }
        /// <summary>
        /// Int64, so a capacity above 2,147,483,647 fits without overflow.
        /// </summary>
        [DataMember(IsRequired = true, Order = 11)]
        public Int64 Capacity { get; set; }
        [DataMember(IsRequired = true, Order = 12)]
        public int Accounts { get; set; }
        [DataMember(IsRequired = true, Order = 13)]
        public int Hosts { get; set; }
        [DataMember(IsRequired = true, Order = 14)]
        public bool HasBriefcase { get; set; }
        /// <summary>
        /// Version and Type are ints here, while Product carries Version as a string.
        /// </summary>
        [DataMember(IsRequired = true, Order = 15)]
        public int Version { get; set; }
        [DataMember(IsRequired = true, Order = 16)]
        public int Type { get; set; }
        /// <summary>
        /// Non-nullable DateTime: an unset bound is sent as DateTime.MinValue rather than omitted,
        /// so callers must set both bounds themselves.
        /// </summary>
        [DataMember(IsRequired = true, Order = 17)]
        public DateTime ValidFrom { get; set; }
        [DataMember(IsRequired = true, Order = 18)]
        public DateTime ValidTo { get; set; }
        [DataMember(IsRequired = true, Order = 19)]
        public string CustomText { get; set; }
        [DataMember(IsRequired = true, Order = 20)]
        public int BrandId { get; set; }
    }
}
