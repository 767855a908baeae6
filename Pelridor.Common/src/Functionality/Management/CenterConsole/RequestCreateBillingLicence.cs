/*
 * Describes the request that asks the center console to create a billing licence. Five protected
 * overrides tell the RequestBasicAuth base which relative route to call, that the operation is a
 * create, which function it maps to and which request and response types to use. Its own members
 * carry credentials, account settings, contact and address details, product, period, currency,
 * discount and brand, all required and ordered 1 to 26 so serialized output keeps one fixed
 * sequence.
 */
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality.Management;
using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestCreateBillingLicence : RequestBasicAuth
    {
        /// <summary>
        /// Public const so callers can read the route without an instance; getRelativeUri returns
        /// it instead of repeating the literal.
        /// </summary>
        public const String RelativeUri = "centerConsole/createBillingLicence";

        #region request/reponse

        override protected string getRelativeUri()
        {
            return RequestCreateBillingLicence.RelativeUri;
        }

        override protected OperationType getOperationType()
        {
            return OperationType.Create;
        }

        override protected Type getRequestType()
        {
            return typeof(RequestCreateBillingLicence);
        }

        override protected FunctionType getFunctionType()
        {
            return FunctionType.FunctionCreateBillingLicence;
        }

        override protected Type getResponseType()
        {
            // Replies are read as ResponseCreateLicence, the same response type
            // RequestCreateLicence uses, so both creation paths share one result shape.
            return typeof(ResponseCreateLicence);
        }

        #endregion

        public RequestCreateBillingLicence()
            : base()
        {
        }

        /// <summary>
        /// Every member below is required: input that omits any element fails to deserialize, while
        /// unset value types are still sent as 0 or false.
        /// </summary>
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
        /// <summary>
        /// Product is an int identifier here, not a Product object.
        /// </summary>
        [DataMember(IsRequired = true, Order = 10)]
        public int Product { get; set; }
        [DataMember(IsRequired = true, Order = 11)]
        public int ExtendPeriod { get; set; }
        [DataMember(IsRequired = true, Order = 12)]
        public bool ActiveUser { get; set; }
        [DataMember(IsRequired = true, Order = 13)]
        public bool IsCompany { get; set; }
        [DataMember(IsRequired = true, Order = 14)]
        public string Name { get; set; }
        [DataMember(IsRequired = true, Order = 15)]
        public string FirstName { get; set; }
        [DataMember(IsRequired = true, Order = 16)]
        public string LastName { get; set; }
        [DataMember(IsRequired = true, Order = 17)]
        public string Street { get; set; }
        [DataMember(IsRequired = true, Order = 18)]
        public string City { get; set; }
        [DataMember(IsRequired = true, Order = 19)]
        public string PostalCode { get; set; }
        [DataMember(IsRequired = true, Order = 20)]
        public string Country { get; set; }
        [DataMember(IsRequired = true, Order = 21)]
        public string Phone { get; set; }
        [DataMember(IsRequired = true, Order = 22)]
        public string Vatin { get; set; }
        /// <summary>
        /// The member name Curreny is part of the data contract, so renaming it changes the
        /// serialized element name unless DataMember Name is set.
        /// </summary>
        [DataMember(IsRequired = true, Order = 23)]
        public int Curreny { get; set; }
        [DataMember(IsRequired = true, Order = 24)]
        public string CustomText { get; set; }
        [DataMember(IsRequired = true, Order = 25)]
        public string DiscountCode { get; set; }
        /// <summary>
        /// BrandId holds the last position, Order 26, after every other member.
        /// </summary>
        [DataMember(IsRequired = true, Order = 26)]
        public int BrandId { get; set; }     
    }
}
