/*
 * Carries everything needed to create a reseller under a parent: credentials, name, password,
 * email, brand, active flag, default language, time zone and an address brand. It travels over
 * RequestBasicAuth. Its overrides return the fixed route, OperationType.Create, its own type,
 * FunctionCreateResellerAPI, and ResponseCreateResellerAPI. All eleven members are required, in
 * Order 1 to 11.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestCreateResellerAPI : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/createResellerAPI";
        protected override string getRelativeUri()
        {
            return RelativeUri;
        }
        protected override OperationType getOperationType()
        {
            return OperationType.Create;
        }

        protected override Type getRequestType()
        {
            return typeof(RequestCreateResellerAPI);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionCreateResellerAPI;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseCreateResellerAPI);
        }

        public RequestCreateResellerAPI() 
        { 
        }

        /// <summary>
        /// These are spelled ApiKey and ApiToken here, unlike APIKey and APIToken in some sibling
        /// requests. Because DataMember sets no Name, the property names are the wire names, so
        /// renaming one changes the contract.
        /// </summary>
        [DataMember(IsRequired = true, Order = 1)]
        public string ApiKey { get; set; }

        [DataMember(IsRequired = true, Order = 2)]
        public string ApiToken { get; set; }

        [DataMember(IsRequired = true, Order = 3)]
        public int ParentId { get; set; }

        [DataMember(IsRequired = true, Order = 4)]
        public string Name { get; set; }

        [DataMember(IsRequired = true, Order = 5)]
        public string Password { get; set; }

        [DataMember(IsRequired = true, Order = 6)]
        public string Email { get; set; }

        [DataMember(IsRequired = true, Order = 7)]
        public int BrandId { get; set; }

        [DataMember(IsRequired = true, Order = 8)]
        public bool IsActive { get; set; }

        /// <summary>
        /// DefaultLanguage and TimeZone are free strings; this class accepts any text, including
        /// null.
        /// </summary>
        [DataMember(IsRequired = true, Order = 9)]
        public string DefaultLanguage { get; set; }

        [DataMember(IsRequired = true, Order = 10)]
        public string TimeZone { get; set; }

        /// <summary>
        /// BrandIdForAddress is a required int kept apart from BrandId at Order 7; the class sets
        /// no relation between the two.
        /// </summary>
        [DataMember(IsRequired = true, Order = 11)]
        public int BrandIdForAddress { get; set; }
    }
}
