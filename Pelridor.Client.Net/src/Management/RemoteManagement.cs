/*
 * Wraps the management service in static methods. Each method copies its arguments into a typed
 * request object, sends it through the default HttpClient for a Uri built from the shared Adress
 * field, casts the reply to the matching response type and returns its Value, or Result in one
 * case. A few methods also check SystemResult and throw PelridorExecutionException when it is not
 * Success. CreateUserSession turns a successful reply into a Session whose repository Uri depends
 * on the brand configuration. The private download helpers at the end restore a backup version
 * into a file: downloadVersion fetches the version info, picks the decryption key and routes to a
 * regular, partial or delta-patching path, each of which streams data blocks in buffer-sized
 * chunks through a BackgroundWriter before closing and validating the file writer. Adress is the
 * only field and is read afresh on every call.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality;
using Pelridor.Common.Functionality.Management.Accounts;
using Pelridor.Common.Functionality.Management.CenterConsole;
using Pelridor.Common.Security;
using Pelridor.Common.Storage;
using Pelridor.Common.Utils;
using Pelridor.Common.FileSystem;
using Pelridor.Common.IO;
using Pelridor.Common.Math;
using Pelridor.Client.FileSystem;
using Pelridor.Client.Net.HTTP;
using Pelridor.Client.Net.HTTP.Client;
using Pelridor.Client.Net.FileProcessing;
using Pelridor.Client.Net.Repository;
using Pelridor.Client.Net.Repository.General;
using Pelridor.Common.DataDescription;
using Pelridor.Client.Net.Storage;

namespace Pelridor.Client.Net.Management
{
    /// <summary>
    /// Remote Management
    /// </summary>
    public static class RemoteManagement
    {
        #region Constructors
        /// <summary>
        /// Sends only the account id, with no user name or password hash, and returns the reply's
        /// Value string. The reply's SystemResult is not consulted, so a failed call reaches the
        /// caller only through what Value holds.
        /// </summary>
        public static string CreateAccountStorageProperties(int accountId)
        {
            RequestCreateAccountStorageProperties request = new RequestCreateAccountStorageProperties()
            {
                AccountId = accountId
            };

            // Every wrapper has this shape: a fresh Uri is parsed from Adress, the default client
            // for it sends the request, and the reply is cast to the expected response type. The
            // cast throws InvalidCastException if a different type comes back. The second
            // SendRequest argument varies per method, from 5000 to 1000000, while the third is 1
            // in every call in this class.
            ResponseCreateAccountStorageProperties response = (ResponseCreateAccountStorageProperties)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 50000, 1);
            return response.Value;
        }

        /// <summary>
        /// The paging and ordering values top, pageNumber and typeOfOrder are passed through
        /// unchecked, so any range rule for them is left to the server. onlyWithRemoteManagement
        /// and the optional isAccountModeTurnedOn flag are forwarded as they are.
        /// </summary>
        public static List<HostInfoExt> GetHostInfoExt(string user, string pwdHash, int top, int resellerId, int hostId, int pageNumber, int typeOfOrder, bool onlyWithRemoteManagement, bool isAccountModeTurnedOn = false)
        {
            RequestGetHostInfoExt request = new RequestGetHostInfoExt()
            {
                User = user,
                PwdHash = pwdHash,
                ResellerId = resellerId,
                HostId = hostId,
                Top = top,
                PageNumber = pageNumber,
                TypeOfOrder = typeOfOrder,
                OnlyWithRemoteManagement = onlyWithRemoteManagement,
                IsAccountModeTurnedOn = isAccountModeTurnedOn
            };

            // This request and the two licence-creation requests pass the largest value given to
            // SendRequest in this class, 1000000.
            ResponseGetHostInfoExt response = (ResponseGetHostInfoExt)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 1000000, 1);
            return response.Value;
        }

        /// <summary>
        /// Reads Result from the reply, the only method here that does so instead of Value. asUser
        /// is sent as LoginAsUser and defaults to false.
        /// </summary>
        public static int LoginToCC(string user, string pwdHash, bool asUser = false)
        {
            RequestLoginToCC request = new RequestLoginToCC()
            {
                User = user,
                PwdHash = pwdHash,
                LoginAsUser = asUser
            };

            ResponseLoginToCC response = (ResponseLoginToCC)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 10000, 1);
            return response.Result;
        }

        /// <summary>
        /// Opens a session for the child account userName while authenticating as resellerName. It
        /// works in three stages: send the credentials and fetch the key material, pick the
        /// repository Uri, then either build the Session or throw PelridorExecutionException
        /// carrying the reply's SystemResult.
        /// </summary>
        public static Session CreateUserSession(string resellerName, string resellerPassword, string userName, bool isAccountModeTurnedOn = false)
        {
            // Takes the reseller's plain password and hashes it here through
            // Password.HashAsString, whereas most other methods expect the caller to pass a ready
            // pwdHash.
            RequestCreateUserSession request = new RequestCreateUserSession()
            {
                User = resellerName,
                PwdHash = new Password(resellerPassword).HashAsString,
                ChildAccountName = userName,
                IsAccountModeTurnedOn = isAccountModeTurnedOn
            };

            ResponseCreateUserSession response = (ResponseCreateUserSession)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 20000, 1);

            // The repository Uri is worked out before the status check. A brand host string that
            // new Uri cannot parse therefore throws UriFormatException even when the server
            // reported an error, and that exception is raised instead of the server's one.
            Uri uri;
            // When the brand configuration is named "Local", the repository Uri is built from the
            // host and scheme of Adress rather than from the brand server list.
            if (GlobalSettings.BrandParameters.ConfigurationName == "Local")
            {
                Uri adress = new Uri(Adress);
                Common.Net.Protocol protocol;
                // The comparison ignores case. "https:" does not match because its fifth character
                // is 's', so HTTPS is chosen for it and for any scheme other than plain http.
                if (adress.AbsoluteUri.Trim().StartsWith("http:", System.StringComparison.InvariantCultureIgnoreCase))
                {
                    protocol = Common.Net.Protocol.HTTP;
                }
                else
                {
                    protocol = Common.Net.Protocol.HTTPS;
                }
                // Only the host of Adress is reused; the port is fixed at 55555, whatever port
                // Adress carries.
                uri = Common.GlobalSettings.Services.GetServiceUri(Common.GlobalSettings.ServiceType.RepositoryService, protocol, adress.Host, 55555);
            }
            else
            {
                // In every other configuration the repository address comes from the brand's
                // RepositoryHosts string, which must be an absolute URI for the Uri constructor to
                // accept it.
                uri = new Uri(GlobalSettings.BrandServers.RepositoryHosts);
            }

            // Only a Success reply yields a Session; on any other status none of the reply's key
            // or storage fields are read.
            if (response.SystemResult.ErrorType == ErrorType.Success)
            {
                // The reply's default, custom and shared salts and its default and shared
                // passwords are passed in the order the SecurityParameters constructor takes them.
                // No custom password is among them, only the custom salt.
                SecurityParameters securityParameters = new SecurityParameters(response.DefaultEncryptionKeySalt, response.DefaultEncryptionKeyPassword,
                    response.CustomEncryptionKeySalt, response.SharedEncryptionKeySalt, response.SharedEncryptionKeyPassword);

                // The Session is bound to the child userName, not to resellerName. Its storage
                // settings are parsed from the reply's StorageProperties string, and the sixth
                // constructor argument is passed as null.
                return new Session(uri, userName, securityParameters, StorageProperties.Parse(response.StorageProperties), response.InfrastuctureSerialNumber, null, response.SessionUID);
            }
            else
            {
                // The whole SystemResult travels in the exception, so callers can read the error
                // type the server sent.
                throw new PelridorExecutionException(response.SystemResult);
            }
        }
        #endregion

        #region Storage

        /// <summary>
        /// Returns the storage list without looking at the reply's status. Every method in this
        /// region sends the same credential pair of user and pwdHash.
        /// </summary>
        public static List<Storages> GetStorages(string user, string pwdHash)
        {
            RequestGetStorages request = new RequestGetStorages()
            {
                User = user,
                PwdHash = pwdHash
            };

            ResponseGetStorages response = (ResponseGetStorages)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 20000, 1);
            return response.Value;
        }

        /// <summary>
        /// Deletes by numeric id and returns the server's boolean Value. The id is not checked
        /// locally, so an unknown id gets whatever answer the server sends.
        /// </summary>
        public static bool DeleteStorage(string user, string pwdHash, int idStorage)
        {
            RequestDeleteStorage request = new RequestDeleteStorage()
            {
                User = user,
                PwdHash = pwdHash,
                IdStorage = idStorage
            };

            ResponseDeleteStorage response = (ResponseDeleteStorage)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 20000, 1);
            return response.Value;
        }

        /// <summary>
        /// Fetches the storage priority list with the caller's credentials only; no filter or id
        /// goes with the request.
        /// </summary>
        public static List<StoragePriority> GetStoragePriority(string user, string pwdHash)
        {
            RequestGetStoragePriority request = new RequestGetStoragePriority()
            {
                User = user,
                PwdHash = pwdHash
            };

            ResponseGetStoragePriority response = (ResponseGetStoragePriority)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 20000, 1);
            return response.Value;
        }

        /// <summary>
        /// Saves a Storages object, with createMod sent as CreateMod alongside it. Unlike the other
        /// storage calls, this one throws PelridorExecutionException when the reply is not Success.
        /// </summary>
        public static bool SaveStorage(string user, string pwdHash, Storages value, bool createMod)
        {
            RequestSaveStorage request = new RequestSaveStorage()
            {
                User = user,
                PwdHash = pwdHash,
                Value = value,
                CreateMod = createMod
            };

            ResponseSaveStorage response = (ResponseSaveStorage)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 20000, 1);

            if (response.SystemResult.ErrorType == ErrorType.Success)
            {
                return response.Value;
            }
            else
            {
                throw new PelridorExecutionException(response.SystemResult);
            }
        }
        #endregion

        #region GeneralRequest
        /// <summary>
        /// Requests the entries under parentId in tree-view form. The 100000 value given to
        /// SendRequest is larger than that of most lookups here.
        /// </summary>
        public static List<UserInfoToTreeView> GetUserInfoToTreeView(string user, string pwdHash, int parentId)
        {
            RequestGetUserInfoToTreeView request = new RequestGetUserInfoToTreeView()
            {
                User = user,
                PwdHash = pwdHash,
                ParentID = parentId,
            };

            ResponseGetUserInfoToTreeView response = (ResponseGetUserInfoToTreeView)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 100000, 1);
            return response.Value;
        }

        /// <summary>
        /// Lists accounts under resellerId. getSuperUser is forwarded as GetSuperUser and decides
        /// nothing on the client side.
        /// </summary>
        public static List<Account> GetAccount(string user, string pwdHash, int resellerId, bool getSuperUser)
        {
            RequestGetAccount request = new RequestGetAccount()
            {
                User = user,
                PwdHash = pwdHash,
                ResellerID = resellerId,
                GetSuperUser = getSuperUser
            };

            ResponseGetAccount response = (ResponseGetAccount)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 100000, 1);
            return response.Value;
        }


        /// <summary>
        /// Searches accounts by name under resellerId. productId defaults to -1 and
        /// isAccountModeTurnedOn to false when omitted, and both are sent as they are.
        /// </summary>
        public static List<Account> SearchAccount(string user, string pwdHash, string accountName, int resellerId, bool isAccountModeTurnedOn = false, int productId = -1)
        {
            RequestSearchAccount request = new RequestSearchAccount()
            {
                User = user,
                PwdHash = pwdHash,
                AccountName = accountName,
                ResellerId = resellerId,
                IsAccountModeTurnedOn = isAccountModeTurnedOn,
                ProductId = productId,
            };

            // Reuses ResponseGetAccount, the same reply type as GetAccount, GetAccountByProductId
            // and the last-activity and active-task queries, so all of them return List<Account>.
            ResponseGetAccount response = (ResponseGetAccount)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 20000, 1);
            return response.Value;
        }

        /// <summary>
        /// The first parameter is named User with a capital letter, but it fills the request's User
        /// field exactly like the lower-case user of the other methods.
        /// </summary>
        public static List<UsersLogsRow> GetLogsFromHost(string User, string pwdHash, int hostId, bool isAccountModeTurnedOn = false)
        {
            RequestGetLogsFromHost request = new RequestGetLogsFromHost()
            {
                User = User,
                PwdHash = pwdHash,
                HostId = hostId,
                IsAccountModeTurnedOn = isAccountModeTurnedOn,
            };

            ResponseGetLogsFromHost response = (ResponseGetLogsFromHost)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 20000, 1);
            return response.Value;
        }

        /// <summary>
        /// Returns the AmountOfUploaded object for one host, taken from the reply's Value.
        /// </summary>
        public static AmountOfUploaded GetAmountOfUploaded(string User, string pwdHash, int hostId, bool isAccountModeTurnedOn = false)
        {
            RequestGetAmountOfUploaded request = new RequestGetAmountOfUploaded()
            {
                User = User,
                PwdHash = pwdHash,
                HostId = hostId,
                IsAccountModeTurnedOn = isAccountModeTurnedOn,
            };

            ResponseGetAmountOfUploaded response = (ResponseGetAmountOfUploaded)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 20000, 1);
            return response.Value;
        }

        /// <summary>
        /// Filters accounts by productId. withSuperUser maps to WithSuperUser, and the reply is
        /// cast to the shared ResponseGetAccount type.
        /// </summary>
        public static List<Account> GetAccountByProductId(string User, string pwdHash, int productId, bool withSuperUser, bool isAccountModeTurnedOn = false)
        {
            RequestGetAccountByProductId request = new RequestGetAccountByProductId()
            {
                User = User,
                PwdHash = pwdHash,
                ProductID = productId,
                WithSuperUser = withSuperUser,
                IsAccountModeTurnedOn = isAccountModeTurnedOn,
            };

            ResponseGetAccount response = (ResponseGetAccount)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 20000, 1);
            return response.Value;
        }

        /// <summary>
        /// Returns the update size for versionId as a double taken directly from the reply.
        /// </summary>
        public static double GetUpdateSizeFromDatablocksTable(string User, string pwdHash, int versionId, bool isAccountModeTurnedOn = false)
        {
            RequestGetUpdateSizeFromDatablocksTable request = new RequestGetUpdateSizeFromDatablocksTable()
            {
                User = User,
                PwdHash = pwdHash,
                VersionID = versionId,
                IsAccountModeTurnedOn = isAccountModeTurnedOn,
            };

            ResponseGetUpdateSizeFromDatablocksTable response = (ResponseGetUpdateSizeFromDatablocksTable)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 20000, 1);
            return response.Value;
        }

        /// <summary>
        /// Looks up a VersionAndFile for taskId. The reply's Value is returned without a status
        /// check.
        /// </summary>
        public static VersionAndFile GetVersionAndFile(string User, string pwdHash, int taskId, bool isAccountModeTurnedOn = false)
        {
            RequestGetVersionAndFile request = new RequestGetVersionAndFile()
            {
                User = User,
                PwdHash = pwdHash,
                TaskId = taskId,
                IsAccountModeTurnedOn = isAccountModeTurnedOn,
            };

            ResponseGetVersionAndFile response = (ResponseGetVersionAndFile)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 20000, 1);
            return response.Value;
        }

        /// <summary>
        /// Shares its parameter list, including the optional productId of -1, with
        /// GetAccountWithActiveTask; only the request type differs between the two.
        /// </summary>
        public static List<Account> GetAccountByLastActivityDateUTC(string user, string pwdHash, int resellerId, bool isAccountModeTurnedOn = false, int productId = -1)
        {
            RequestGetAccountByLastActivityDateUTC request = new RequestGetAccountByLastActivityDateUTC()
            {
                User = user,
                PwdHash = pwdHash,
                ResellerId = resellerId,
                IsAccountModeTurnedOn = isAccountModeTurnedOn,
                ProductId = productId
            };

            ResponseGetAccount response = (ResponseGetAccount)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 100000, 1);
            return response.Value;
        }

        /// <summary>
        /// Sends ResellerId, IsAccountModeTurnedOn and ProductId like the method above and returns
        /// the list from the shared ResponseGetAccount type.
        /// </summary>
        public static List<Account> GetAccountWithActiveTask(string user, string pwdHash, int resellerId, bool isAccountModeTurnedOn = false, int productId = -1)
        {
            RequestGetAccountWithActiveTask request = new RequestGetAccountWithActiveTask()
            {
                User = user,
                PwdHash = pwdHash,
                ResellerId = resellerId,
                IsAccountModeTurnedOn = isAccountModeTurnedOn,
                ProductId = productId
            };

            ResponseGetAccount response = (ResponseGetAccount)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 100000, 1);
            return response.Value;
        }

        /// <summary>
        /// Sends the whole settings document as a string for host idHost. The 200000 value given to
        /// SendRequest is matched only by GetSharedFolderByPathOnQnap.
        /// </summary>
        public static bool UpdateSettingsXML(string user, string pwdHash, int idHost, string settingsXMLinString, bool isAccountModeTurnedOn = false)
        {
            RequestUpdateSettingsXML request = new RequestUpdateSettingsXML()
            {
                User = user,
                PwdHash = pwdHash,
                HostId = idHost,
                SettingsXMLinString = settingsXMLinString,
                IsAccountModeTurnedOn = isAccountModeTurnedOn
            };

            ResponseUpdateSettingsXML response = (ResponseUpdateSettingsXML)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 200000, 1);
            return response.Value;
        }
        #endregion

        #region Api
        /// <summary>
        /// Sends the login together with both a password hash and the plain password, and returns
        /// an APIKey. Unlike most requests, it fills Login rather than User.
        /// </summary>
        public static APIKey GetApiKey(string login, string pwdHash, string password, int brandId)
        {
            RequestGetApiKey request = new RequestGetApiKey()
            {
                Login = login,
                PwdHash = pwdHash,
                Password = password,
                BrandId = brandId
            };

            ResponseGetApiKey response = (ResponseGetApiKey)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 100000, 1);
            return response.Value;
        }

        /// <summary>
        /// Sends an API key string with the credentials and brandId and returns the APIToken from
        /// the reply. The key is not checked locally.
        /// </summary>
        public static APIToken GetApiToken(string user, string pwdHash, string apiKey, int brandId)
        {
            RequestGetApiToken request = new RequestGetApiToken()
            {
                User = user,
                PwdHash = pwdHash,
                ApiKey = apiKey,
                BrandId = brandId
            };

            ResponseGetApiToken response = (ResponseGetApiToken)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 100000, 1);
            return response.Value;
        }

        /// <summary>
        /// The calls in this region carry the user credentials plus an API key, token and brand id;
        /// this one returns the Timezone list.
        /// </summary>
        public static List<Timezone> GetTimeZones(string user, string pwdHash, string apiKey, string apiToken, int brandId)
        {
            RequestGetTimeZones request = new RequestGetTimeZones()
            {
                User = user,
                PwdHash = pwdHash,
                ApiKey = apiKey,
                ApiToken = apiToken,
                BrandId = brandId
            };

            ResponseGetTimeZones response = (ResponseGetTimeZones)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 20000, 1);
            return response.Value;
        }

        /// <summary>
        /// This request spells its fields APIKey and APIToken in upper case, unlike GetTimeZones
        /// and GetProducts. Each assignment has to follow the property names of its own request
        /// type.
        /// </summary>
        public static TypeContent DeleteAPIToken(string user, string pwdHash, string apiKey, string apiToken, int brandId)
        {
            RequestDeleteAPIToken request = new RequestDeleteAPIToken()
            {
                User = user,
                PwdHash = pwdHash,
                APIKey = apiKey,
                APIToken = apiToken,
                BrandId = brandId
            };

            ResponseDeleteAPIToken response = (ResponseDeleteAPIToken)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 100000, 1);
            return response.Value;
        }

        /// <summary>
        /// Returns the product list for brandId, sent with the same five fields as GetTimeZones.
        /// </summary>
        public static List<Product> GetProducts(string user, string pwdHash, string apiKey, string apiToken, int brandId)
        {
            RequestGetProducts request = new RequestGetProducts()
            {
                User = user,
                PwdHash = pwdHash,
                ApiKey = apiKey,
                ApiToken = apiToken,
                BrandId = brandId
            };

            ResponseGetProducts response = (ResponseGetProducts)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 100000, 1);
            return response.Value;
        }

        /// <summary>
        /// Although it sits among the API calls, this one sends only the user name and password
        /// hash, with no key, token or brand id.
        /// </summary>
        public static List<Currency> GetCurrencies(string user, string pwdHash)
        {
            RequestGetCurrencies request = new RequestGetCurrencies()
            {
                User = user,
                PwdHash = pwdHash
            };

            ResponseGetCurrencies response = (ResponseGetCurrencies)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 100000, 1);
            return response.Value;
        }

        /// <summary>
        /// The token parameter is named ApiToken with a capital letter and is copied into the
        /// request's ApiToken field.
        /// </summary>
        public static List<Language> GetLanguages(string user, string pwdHash, string apiKey, string ApiToken, int brandId)
        {
            RequestGetLanguages request = new RequestGetLanguages()
            {
                User = user,
                PwdHash = pwdHash,
                ApiKey = apiKey,
                ApiToken = ApiToken,
                BrandId = brandId
            };

            ResponseGetLanguages response = (ResponseGetLanguages)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 100000, 1);
            return response.Value;
        }

        /// <summary>
        /// Creates a licence from the given account, quota and validity values. validFrom and
        /// validTo are converted with UTCDateTime.Create before sending, while every other argument
        /// is copied unchanged.
        /// </summary>
        public static LicenceAPI CreateLicence(string user, string pwdHash, string apiKey, string ApiToken, string login, string password,
                    int resellerId, string email, string timezone, string defaultLanguage, bool blocked, bool activeUser, long capacity,
                    int accounts, int hosts, bool hasBriefcase, int version, int type, DateTime validFrom, DateTime validTo, string customText, int brandId)
        {
            // The timezone parameter fills the TimeZone property; capacity is a long, and accounts
            // and hosts are plain int counts.
            RequestCreateLicence request = new RequestCreateLicence()
            {
                User = user,
                PwdHash = pwdHash,
                ApiKey = apiKey,
                ApiToken = ApiToken,
                Login = login,
                Password = password,
                ResellerId = resellerId,
                Email = email,
                TimeZone = timezone,
                DefaultLanguage = defaultLanguage,
                Blocked = blocked,
                ActiveUser = activeUser,
                Capacity = capacity,
                Accounts = accounts,
                Hosts = hosts,
                HasBriefcase = hasBriefcase,
                Version = version,
                Type = type,
                ValidFrom = UTCDateTime.Create(validFrom),
                ValidTo = UTCDateTime.Create(validTo),
                CustomText = customText,
                BrandId = brandId
            };

            // The reply is read as ResponseCreateLicence, the same type CreateBillingLicence uses,
            // and its LicenceAPI value is returned.
            ResponseCreateLicence response = (ResponseCreateLicence)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 1000000, 1);
            return response.Value;
        }

        /// <summary>
        /// Creates a licence together with billing and address details. No date conversion happens
        /// here because no dates are passed, and product and extendPeriod are sent as plain ints.
        /// </summary>
        public static LicenceAPI CreateBillingLicence(string user, string pwdHash, string apiKey, string apiToken, string login, string password, int resellerId, string email, string timeZone, string defaultLanguage, bool blocked, int product, int extendPeriod, bool activeUser, bool isCompany, string name, string firstName, string lastName, string street, string city, string postalCode, string country, string phone, string vatin, int currency, string customText, string discountCode, int brandId)
        {
            // Twenty-eight arguments are copied one to one into twenty-eight properties; the only
            // name mismatch is currency, which lands in the property spelled Curreny.
            RequestCreateBillingLicence request = new RequestCreateBillingLicence()
            {
                User = user,
                PwdHash = pwdHash,
                ApiKey = apiKey,
                ApiToken = apiToken,
                Login = login,
                Password = password,
                ResellerId = resellerId,
                Email = email,
                TimeZone = timeZone,
                DefaultLanguage = defaultLanguage,
                Blocked = blocked,
                Product = product,
                ExtendPeriod = extendPeriod,
                ActiveUser = activeUser,
                IsCompany = isCompany,
                Name = name,
                FirstName = firstName,
                LastName = lastName,
                Street = street,
                City = city,
                PostalCode = postalCode,
                Country = country,
                Phone = phone,
                Vatin = vatin,
                Curreny = currency,
                CustomText = customText,
                DiscountCode = discountCode,
                BrandId = brandId
            };

            // Reads the reply as ResponseCreateLicence even though the request is
            // RequestCreateBillingLicence, so both licence-creation calls return the same
            // LicenceAPI shape.
            ResponseCreateLicence response = (ResponseCreateLicence)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 1000000, 1);
            return response.Value;
        }

        /// <summary>
        /// Creates a user under clientId. capacity is a long, the password goes out as the plain
        /// string given, and the result comes back as LicenceAPI.
        /// </summary>
        public static LicenceAPI CreateUser(string user, string pwdHash, string apiKey, string apiToken,
            int clientId, string login, bool isActive, string password, string email, string timezone, string defaultLanguage, long capacity, bool blocked, int brandId)
        {
            RequestCreateUser request = new RequestCreateUser()
            {
                User = user,
                PwdHash = pwdHash,
                ApiKey = apiKey,
                ApiToken = apiToken,
                ClientId = clientId,
                Login = login,
                IsActive = isActive,
                Password = password,
                Email = email,
                Timezone = timezone,
                DefaultLanguage = defaultLanguage,
                Capacity = capacity,
                Blocked = blocked,
                BrandId = brandId
            };

            ResponseCreateUser response = (ResponseCreateUser)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 100000, 1);
            return response.Value;
        }

        /// <summary>
        /// Returns reseller details for resellerId using only the user credentials, without an API
        /// key or token.
        /// </summary>
        public static ResellerInfo GetResellerInfo(string user, string pwdHash, int resellerId)
        {
            RequestGetResellerInfo request = new RequestGetResellerInfo()
            {
                User = user,
                PwdHash = pwdHash,
                ResellerId = resellerId
            };

            ResponseGetResellerInfo response = (ResponseGetResellerInfo)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 50000, 1);
            return response.Value;
        }

        /// <summary>
        /// Returns the service names as a list of PathString entries, as the reply's Value holds
        /// them.
        /// </summary>
        public static List<PathString> GetNameOfServices(string user, string pwdHash)
        {
            RequestGetNameOfServices request = new RequestGetNameOfServices()
            {
                User = user,
                PwdHash = pwdHash
            };

            ResponseGetNameOfServices response = (ResponseGetNameOfServices)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 50000, 1);
            return response.Value;
        }

        /// <summary>
        /// Lists files under directoryPath. The path is passed as a raw string and is not
        /// normalised here.
        /// </summary>
        public static List<PathString> GetFiles(string user, string pwdHash, string directoryPath)
        {
            RequestGetFiles request = new RequestGetFiles()
            {
                User = user,
                PwdHash = pwdHash,
                DirectoryPath = directoryPath
            };

            ResponseGetFiles response = (ResponseGetFiles)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 50000, 1);
            return response.Value;
        }

        /// <summary>
        /// Returns log text from pathFile. limited is sent as Limited.
        /// </summary>
        public static string GetLogsSB(string user, string pwdHash, string pathFile, bool limited)
        {
            RequestGetLogsSB request = new RequestGetLogsSB()
            {
                User = user,
                PwdHash = pwdHash,
                PathFile = pathFile,
                Limited = limited
            };

            ResponseGetLogsSB response = (ResponseGetLogsSB)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 100000, 1);
            return response.Value;
        }

        /// <summary>
        /// Requests log statistics for a reseller and an account over the given number of days.
        /// days is forwarded without a range check.
        /// </summary>
        public static StatisticsOfLogs GetStatisticsOfLogs(string user, string pwdHash, int resellerid, int accountId, int days, bool isAccountModeTurnedOn = false)
        {
            RequestGetStatisticsOfLogs request = new RequestGetStatisticsOfLogs()
            {
                User = user,
                PwdHash = pwdHash,
                ResellerId = resellerid,
                AccountId = accountId,
                Days = days,
                IsAccountModeTurnedOn = isAccountModeTurnedOn

            };

            ResponseGetStatisticsOfLogs response = (ResponseGetStatisticsOfLogs)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 50000, 1);
            return response.Value;
        }

        /// <summary>
        /// The 500000 value given to SendRequest here is exceeded only by the 1000000 used by
        /// GetHostInfoExt and the two licence-creation calls.
        /// </summary>
        public static AccountInfoDashboard GetAccountInfoDashboard(string user, string pwdHash, int accountId, bool isAccountModeTurnedOn = false)
        {
            RequestGetAccountInfoDashboard request = new RequestGetAccountInfoDashboard()
            {
                User = user,
                PwdHash = pwdHash,
                AccountId = accountId,
                IsAccountModeTurnedOn = isAccountModeTurnedOn
            };

            ResponseAccountInfoDashboard response = (ResponseAccountInfoDashboard)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 500000, 1);
            return response.Value;
        }

        /// <summary>
        /// Returns account details through the API path, identified by accountId and brandId, as a
        /// LicenceAPI object.
        /// </summary>
        public static LicenceAPI GetUserInfoAPI(string user, string pwdHash, string apiKey, string apiToken, int accountId, int brandId)
        {
            RequestGetUserInfoAPI request = new RequestGetUserInfoAPI()
            {
                User = user,
                PwdHash = pwdHash,
                ApiKey = apiKey,
                ApiToken = apiToken,
                AccountId = accountId,
                BrandId = brandId
            };

            ResponseGetUserInfoAPI response = (ResponseGetUserInfoAPI)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 50000, 1);
            return response.Value;
        }

        /// <summary>
        /// The token parameter is spelled apiToke here and in the four methods that follow. In this
        /// request it is copied into APIToken.
        /// </summary>
        public static TypeContent DeleteUser(string user, string pwdHash, string apiKey, string apiToke, int accountId, int brandId)
        {
            RequestDeleteUser request = new RequestDeleteUser()
            {
                User = user,
                PwdHash = pwdHash,
                APIKey = apiKey,
                APIToken = apiToke,
                AccountId = accountId,
                BrandId = brandId
            };

            ResponseDeleteUser response = (ResponseDeleteUser)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 50000, 1);
            return response.Value;
        }

        /// <summary>
        /// Takes the same arguments as DeleteUser, but this request names the fields ApiKey and
        /// ApiToken in mixed case.
        /// </summary>
        public static TypeContent DisableAccount(string user, string pwdHash, string apiKey, string apiToke, int accountId, int brandId)
        {
            RequestDisableAccount request = new RequestDisableAccount()
            {
                User = user,
                PwdHash = pwdHash,
                ApiKey = apiKey,
                ApiToken = apiToke,
                AccountId = accountId,
                BrandId = brandId
            };

            ResponseDisableAccount response = (ResponseDisableAccount)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 50000, 1);
            return response.Value;
        }

        /// <summary>
        /// Mirrors DisableAccount field for field; only the request and response types differ.
        /// </summary>
        public static TypeContent EnableAccount(string user, string pwdHash, string apiKey, string apiToke, int accountId, int brandId)
        {
            RequestEnableAccount request = new RequestEnableAccount()
            {
                User = user,
                PwdHash = pwdHash,
                ApiKey = apiKey,
                ApiToken = apiToke,
                AccountId = accountId,
                BrandId = brandId
            };

            ResponseEnableAccount response = (ResponseEnableAccount)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 50000, 1);
            return response.Value;
        }

        /// <summary>
        /// Sends the new capacity as a long along with the API key and token, and returns the
        /// LicenceAPI from the reply.
        /// </summary>
        public static LicenceAPI ChangeUserCapacity(string user, string pwdHash, string apiKey, string apiToke, int accountId, int brandId, long newCapacity)
        {
            RequestChangeUserCapacity request = new RequestChangeUserCapacity()
            {
                User = user,
                PwdHash = pwdHash,
                APIKey = apiKey,
                APIToken = apiToke,
                AccountId = accountId,
                BrandId = brandId,
                NewCapacity = newCapacity
            };

            ResponseChangeUserCapacity response = (ResponseChangeUserCapacity)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 50000, 1);
            return response.Value;
        }

        /// <summary>
        /// The new password goes out as the plain string given; no hashing is done here, unlike in
        /// CreateUserSession.
        /// </summary>
        public static TypeContent ChangeUserPassword(string user, string pwdHash, string apiKey, string apiToke, int accountId, int brandId, string newPassword)
        {
            RequestChangeUserPassword request = new RequestChangeUserPassword()
            {
                User = user,
                PwdHash = pwdHash,
                APIKey = apiKey,
                APIToken = apiToke,
                AccountId = accountId,
                BrandId = brandId,
                NewPassword = newPassword
            };

            ResponseChangeUserPassword response = (ResponseChangeUserPassword)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 50000, 1);
            return response.Value;
        }

        /// <summary>
        /// Lists host names for accountId. withDeletedHosts is forwarded as WithDeletedHosts.
        /// </summary>
        public static List<HostName> GetHostsName(string user, string pwdHash, int accountId, bool withDeletedHosts, bool isAccountModeTurnedOn = false)
        {
            RequestGetHostsName request = new RequestGetHostsName()
            {
                User = user,
                PwdHash = pwdHash,
                AccountId = accountId,
                WithDeletedHosts = withDeletedHosts,
                IsAccountModeTurnedOn = isAccountModeTurnedOn
            };

            ResponseGetHostsName response = (ResponseGetHostsName)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 50000, 1);
            return response.Value;
        }

        /// <summary>
        /// Returns the TimeValidFromValidTo object for productId, taken from the reply.
        /// </summary>
        public static TimeValidFromValidTo GetTimeValidFromValidTo(string user, string pwdHash, int productId, bool isAccountModeTurnedOn = false)
        {
            RequestGetTimeValidFromValidTo request = new RequestGetTimeValidFromValidTo()
            {
                User = user,
                PwdHash = pwdHash,
                ProductId = productId,
                IsAccountModeTurnedOn = isAccountModeTurnedOn
            };

            ResponseGetTimeValidFromValidTo response = (ResponseGetTimeValidFromValidTo)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 50000, 1);
            return response.Value;
        }

        /// <summary>
        /// Creates a reseller under parentId. brandId and brandIdForAddress are separate arguments
        /// sent into separate fields, so they may differ.
        /// </summary>
        public static ResellerAPI CreateResellerAPI(string user, string pwdHash, string apiKey, string apiToken, int parentId, string name, string password, string email, int brandId, bool isActive, string defaultLanguage, string timeZone, int brandIdForAddress)
        {
            RequestCreateResellerAPI request = new RequestCreateResellerAPI()
            {
                User = user,
                PwdHash = pwdHash,
                ApiKey = apiKey,
                ApiToken = apiToken,
                ParentId = parentId,
                Name = name,
                Password = password,
                Email = email,
                BrandId = brandId,
                IsActive = isActive,
                DefaultLanguage = defaultLanguage,
                TimeZone = timeZone,
                BrandIdForAddress = brandIdForAddress
            };

            ResponseCreateResellerAPI response = (ResponseCreateResellerAPI)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 50000, 1);
            return response.Value;
        }

        /// <summary>
        /// Reads reseller details through the API path, with APIKey and APIToken spelled in upper
        /// case as in DeleteAPIToken.
        /// </summary>
        public static ResellerAPI GetResellerInfoAPI(string user, string pwdHash, string apiKey, string apiToken, int resellerId, int brandId)
        {
            RequestGetResellerInfoAPI request = new RequestGetResellerInfoAPI()
            {
                User = user,
                PwdHash = pwdHash,
                APIKey = apiKey,
                APIToken = apiToken,
                ResellerId = resellerId,
                BrandId = brandId
            };

            ResponseGetResellerInfoAPI response = (ResponseGetResellerInfoAPI)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 50000, 1);
            return response.Value;
        }
        #endregion

        /// <summary>
        /// Sends the caller's list of storage names in the request field listOfStorages and returns
        /// the list of strings the server sends back.
        /// </summary>
        public static List<string> IsStorageAvailable(string user, string pwdHash, List<string> list)
        {
            RequestIsStorageAvailable request = new RequestIsStorageAvailable()
            {
                User = user,
                PwdHash = pwdHash,
                listOfStorages = list
            };

            ResponseIsStorageAvailable response = (ResponseIsStorageAvailable)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 50000, 1);
            return response.Value;
        }

        /// <summary>
        /// Sends hostId, projectName and statusId to update one project's status and returns the
        /// server's boolean.
        /// </summary>
        public static bool UpdateProjectStatusId(string user, string pwdHash, int hostId, string projectName, int statusId)
        {
            RequestUpdateProjectStatusId request = new RequestUpdateProjectStatusId()
            {
                User = user,
                PwdHash = pwdHash,
                HostId = hostId,
                ProjectName = projectName,
                StatusId = statusId
            };

            ResponseUpdateProjectStatusId response = (ResponseUpdateProjectStatusId)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 50000, 1);
            return response.Value;
        }

        /// <summary>
        /// Fetches a page of log rows. date is turned into a UTCDateTime, while the error, warning
        /// and info flags, diffHours and the host name list travel unchanged.
        /// </summary>
        public static List<UsersLogsRow> GetNewUsersLogs(string user, string pwdHash, int top, int accountId, int resellerId, System.DateTime date,
            bool error, bool warning, bool info, int pageNumber, int diffHours, List<HostName> listOfNames, int logActionId, bool isAccountModeTurnedOn = false)
        {
            RequestGetNewUsersLogs request = new RequestGetNewUsersLogs()
            {
                User = user,
                PwdHash = pwdHash,
                Top = top,
                AccountId = accountId,
                ResellerId = resellerId,
                Date = UTCDateTime.Create(date),
                Error = error,
                Warning = warning,
                Info = info,
                PageNumber = pageNumber,
                DiffHours = diffHours,
                ListOfHostsName = listOfNames,
                LogActionId = logActionId,
                IsAccountModeTurnedOn = isAccountModeTurnedOn
            };

            ResponseGetNewUsersLogs response = (ResponseGetNewUsersLogs)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 50000, 1);
            return response.Value;
        }

        /// <summary>
        /// Returns the scheduled project details for one account and host.
        /// </summary>
        public static List<ScheduledProjectsDetails> GetScheduledProjectsDetails(string user, string pwdHash, int accountId, int hostId, bool isAccountModeTurnedOn = false)
        {
            RequestGetScheduledProjectsDetails request = new RequestGetScheduledProjectsDetails()
            {
                User = user,
                PwdHash = pwdHash,
                AccountId = accountId,
                HostId = hostId,
                IsAccountModeTurnedOn = isAccountModeTurnedOn
            };

            ResponseGetScheduledProjectsDetails response = (ResponseGetScheduledProjectsDetails)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 50000, 1);
            return response.Value;
        }

        /// <summary>
        /// Lists remote commands using only the credentials and the account mode flag.
        /// </summary>
        public static List<RemoteCommands> GetRemoteCommands(string user, string pwdHash, bool isAccountModeTurnedOn = false)
        {
            RequestGetRemoteCommands request = new RequestGetRemoteCommands()
            {
                User = user,
                PwdHash = pwdHash,
                IsAccountModeTurnedOn = isAccountModeTurnedOn
            };

            ResponseGetRemoteCommands response = (ResponseGetRemoteCommands)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 50000, 1);
            return response.Value;
        }

        /// <summary>
        /// Sends a command string addressed to hostId under accountId. The text goes out as given,
        /// and the boolean reply is returned.
        /// </summary>
        public static bool SendRemoteCommand(string user, string pwdHash, int accountId, int hostId, string command, bool isAccountModeTurnedOn = false)
        {
            RequestSendRemoteCommand request = new RequestSendRemoteCommand()
            {
                User = user,
                PwdHash = pwdHash,
                AccountId = accountId,
                HostId = hostId,
                Command = command,
                IsAccountModeTurnedOn = isAccountModeTurnedOn
            };

            ResponseSendRemoteCommand response = (ResponseSendRemoteCommand)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 50000, 1);
            return response.Value;
        }

        /// <summary>
        /// The accountLevelId argument is stored in the request property ActionLevelId. dateFrom
        /// and dateTo are both converted with UTCDateTime.Create, and nothing here checks that
        /// dateFrom precedes dateTo.
        /// </summary>
        public static List<Account> AdvancedSearchAccountsByDate(string user, string pwdHash, int resellerId, int logActionId, int accountLevelId, System.DateTime dateFrom, System.DateTime dateTo, bool isAccountModeTurnedOn = false, int productId = -1)
        {
            RequestAdvancedSearchAccountsByDate request = new RequestAdvancedSearchAccountsByDate()
            {
                User = user,
                PwdHash = pwdHash,
                ResellerId = resellerId,
                LogActionId = logActionId,
                ActionLevelId = accountLevelId,
                DateFrom = UTCDateTime.Create(dateFrom),
                DateTo = UTCDateTime.Create(dateTo),
                IsAccountModeTurnedOn = isAccountModeTurnedOn,
                ProductId = productId
            };

            ResponseAdvancedSearchAccountsByDate response = (ResponseAdvancedSearchAccountsByDate)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 50000, 1);
            return response.Value;
        }

        /// <summary>
        /// minErrors and maxErrors go into MinimumErrors and MaximumErrors unchecked, so a minimum
        /// above the maximum is left to the server.
        /// </summary>
        public static List<Account> AdvancedSearchAccountsByNumOfErrors(string user, string pwdHash, int resellerId, int lastDays, int minErrors, int maxErrors, bool isAccountModeTurnedOn = false, int productId = -1)
        {
            RequestAdvancedSearchAccountsByNumOfErrors request = new RequestAdvancedSearchAccountsByNumOfErrors()
            {
                User = user,
                PwdHash = pwdHash,
                ResellerId = resellerId,
                LastDays = lastDays,
                MinimumErrors = minErrors,
                MaximumErrors = maxErrors,
                IsAccountModeTurnedOn = isAccountModeTurnedOn,
                ProductId = productId
            };

            ResponseAdvancedSearchAccountsByNumOfErrors response = (ResponseAdvancedSearchAccountsByNumOfErrors)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 50000, 1);
            return response.Value;
        }

        /// <summary>
        /// fromPercent and toPercent are sent as plain integers; nothing here keeps them within 0
        /// to 100 or in order.
        /// </summary>
        public static List<Account> AdvancedSearchAccountsByUsedSpace(string user, string pwdHash, int resellerId, int fromPercent, int toPercent, bool isAccountModeTurnedOn = false, int productId = -1)
        {
            RequestAdvancedSearchAccountsByUsedSpace request = new RequestAdvancedSearchAccountsByUsedSpace()
            {
                User = user,
                PwdHash = pwdHash,
                ResellerId = resellerId,
                FromPercent = fromPercent,
                ToPercent = toPercent,
                IsAccountModeTurnedOn = isAccountModeTurnedOn,
                ProductId = productId
            };

            ResponseAdvancedSearchAccountsByUsedSpace response = (ResponseAdvancedSearchAccountsByUsedSpace)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 50000, 1);
            return response.Value;
        }

        /// <summary>
        /// Creates a client from a precomputed password hash and a Guid salt. The two dates are
        /// converted with UTCDateTime.Create, and an int comes back.
        /// </summary>
        public static int CreateClient(string user, string pwdHash, string clientName, string passwordHash, int parentResellerId, string email, string timezone, string defaultLanguage, bool isBlocked, long capacity, int accountCount, int hostCount, bool hasBriefcase, int version, int type, DateTime validFrom, DateTime validTo, string productName, Guid salt, string apiKeyClient, bool isActive, string customText)
        {
            // apiKeyClient is stored in the request property spelled ApiKeyClinet; every other
            // argument maps to a property of matching name.
            RequestCreateClient request = new RequestCreateClient()
            {
                User = user,
                PwdHash = pwdHash,
                ClientName = clientName,
                PasswordHash = passwordHash,
                ParentResellerId = parentResellerId,
                Email = email,
                TimeZone = timezone,
                DefaultLanguage = defaultLanguage,
                IsBlocked = isBlocked,
                Capacity = capacity,
                AccountCount = accountCount,
                HostCount = hostCount,
                HasBriefcase = hasBriefcase,
                Version = version,
                Type = type,
                ValidFrom = UTCDateTime.Create(validFrom),
                ValidTo = UTCDateTime.Create(validTo),
                ProductName = productName,
                Salt = salt,
                ApiKeyClinet = apiKeyClient,
                IsActive = isActive,
                CustomText = customText
            };

            ResponseCreateClient response = (ResponseCreateClient)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 50000, 1);
            return response.Value;
        }

        /// <summary>
        /// Sends only accountId and the storage properties string, without credentials, and returns
        /// the boolean reply. The string is not parsed here; StorageProperties.Parse is used only
        /// in CreateUserSession.
        /// </summary>
        public static bool UpdateAccountStorageProperties(int accountId, string storageProperties)
        {
            RequestUpdateAccountStorageProperties request = new RequestUpdateAccountStorageProperties()
            {
                AccountId = accountId,
                StorageProperties = storageProperties
            };

            ResponseUpdateAccountStorageProperties response = (ResponseUpdateAccountStorageProperties)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 50000, 1);
            return response.Value;
        }

        /// <summary>
        /// Returns a page of licences. top, pageNumber and typeOfOrder are sent unchecked as in
        /// GetHostInfoExt, and withDeletedAccounts maps to WithDeletedAccounts.
        /// </summary>
        public static List<Licence> GetLicences(string user, string pwdHash, int resellerId, int accountId, int top, int pageNumber, int typeOfOrder, bool withDeletedAccounts)
        {
            RequestGetLicences request = new RequestGetLicences()
            {
                User = user,
                PwdHash = pwdHash,
                ResellerId = resellerId,
                AccountId = accountId,
                Top = top,
                PageNumber = pageNumber,
                TypeOfOrder = typeOfOrder,
                WithDeletedAccounts = withDeletedAccounts
            };

            ResponseGetLicences response = (ResponseGetLicences)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 100000, 1);
            return response.Value;

        }

        /// <summary>
        /// Returns the server's SystemProperties object using only the credentials and the account
        /// mode flag.
        /// </summary>
        public static SystemProperties GetSystemProperties(string user, string pwdHash, bool isAccountModeTurnedOn = false)
        {
            RequestGetSystemProperties request = new RequestGetSystemProperties()
            {
                User = user,
                PwdHash = pwdHash,
                IsAccountModeTurnedOn = isAccountModeTurnedOn
            };

            ResponseGetSystemProperties response = (ResponseGetSystemProperties)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 50000, 1);
            return response.Value;

        }

        /// <summary>
        /// Changes the email of accountId; the address is not validated on the client.
        /// </summary>
        public static bool ChangeAccountEmail(string user, string pwdHash, int accountId, string email, bool isAccountModeTurnedOn = false)
        {
            RequestChangeAccountEmail request = new RequestChangeAccountEmail()
            {
                User = user,
                PwdHash = pwdHash,
                AccountId = accountId,
                Email = email,
                IsAccountModeTurnedOn = isAccountModeTurnedOn
            };

            ResponseChangeAccountEmail response = (ResponseChangeAccountEmail)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 50000, 1);
            return response.Value;

        }

        /// <summary>
        /// Returns the email string for accountId straight from the reply.
        /// </summary>
        public static string GetEmailByAccountId(string user, string pwdHash, int accountId)
        {
            RequestGetEmailByAccountId request = new RequestGetEmailByAccountId()
            {
                User = user,
                PwdHash = pwdHash,
                AccountId = accountId
            };

            ResponseGetEmailByAccountId response = (ResponseGetEmailByAccountId)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 50000, 1);
            return response.Value;

        }

        /// <summary>
        /// type and operationValue are free strings passed through untouched, so the operation that
        /// runs is chosen entirely by the server from them.
        /// </summary>
        public static bool DisableOrEnableAccount(string user, string pwdHash, int accountId, int productId, int resellerId, string type, string operationValue, bool isAccountModeTurnedOn = false)
        {
            RequestDisableOrEnableAccount request = new RequestDisableOrEnableAccount()
            {
                User = user,
                PwdHash = pwdHash,
                AccountId = accountId,
                ProductId = productId,
                ResellerId = resellerId,
                Type = type,
                OperationValue = operationValue,
                IsAccountModeTurnedOn = isAccountModeTurnedOn
            };

            ResponseDisableOrEnableAccount response = (ResponseDisableOrEnableAccount)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 50000, 1);
            return response.Value;

        }

        /// <summary>
        /// Adds a group and returns an int. Unlike CreateClient, the salt here is a string and the
        /// password field is named GroupPassword.
        /// </summary>
        public static int AddGroupMono(string user, string pwdHash, string groupName, string groupPassword, string salt, string email, string timezone, string language, int parentid, int brandid)
        {
            RequestAddGroupMono request = new RequestAddGroupMono()
            {
                User = user,
                PwdHash = pwdHash,
                GroupName = groupName,
                GroupPassword = groupPassword,
                Salt = salt,
                Email = email,
                TimeZone = timezone,
                Language = language,
                ParentId = parentid,
                BrandId = brandid
            };

            ResponseAddGroupMono response = (ResponseAddGroupMono)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 50000, 1);
            return response.Value;

        }

        /// <summary>
        /// Deletes accountId, also sending resellerId and rootId, and returns the server's boolean.
        /// </summary>
        public static bool DeleteUserMono(string user, string pwdHash, int accountId, int resellerId, int rootId)
        {
            RequestDeleteUserMono request = new RequestDeleteUserMono()
            {
                User = user,
                PwdHash = pwdHash,
                AccountId = accountId,
                ResellerId = resellerId,
                RootId = rootId
            };

            ResponseDeleteUserMono response = (ResponseDeleteUserMono)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 50000, 1);
            return response.Value;

        }

        /// <summary>
        /// Disabling and enabling a group take the same resellerId and parentId pair and differ
        /// only in the request type.
        /// </summary>
        public static bool DisableGroupMono(string user, string pwdHash, int resellerId, int parentId)
        {
            RequestDisableGroupMono request = new RequestDisableGroupMono()
            {
                User = user,
                PwdHash = pwdHash,
                ResellerId = resellerId,
                ParentId = parentId
            };

            ResponseDisableGroupMono response = (ResponseDisableGroupMono)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 50000, 1);
            return response.Value;

        }

        /// <summary>
        /// Counterpart of DisableGroupMono with identical fields.
        /// </summary>
        public static bool EnableGroupMono(string user, string pwdHash, int resellerId, int parentId)
        {
            RequestEnableGroupMono request = new RequestEnableGroupMono()
            {
                User = user,
                PwdHash = pwdHash,
                ResellerId = resellerId,
                ParentId = parentId
            };

            ResponseEnableGroupMono response = (ResponseEnableGroupMono)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 50000, 1);
            return response.Value;

        }

        /// <summary>
        /// Returns the UsedHostsMono object for groupId.
        /// </summary>
        public static UsedHostsMono GetUsedHostsMono(string user, string pwdHash, int groupId)
        {
            RequestGetUsedHostsMono request = new RequestGetUsedHostsMono()
            {
                User = user,
                PwdHash = pwdHash,
                GroupId = groupId
            };

            ResponseGetUsedHostsMono response = (ResponseGetUsedHostsMono)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 50000, 1);
            return response.Value;

        }

        /// <summary>
        /// Deletes groupId and returns the boolean reply.
        /// </summary>
        public static bool DeleteGroupMono(string user, string pwdHash, int groupId)
        {
            RequestDeleteGroupMono request = new RequestDeleteGroupMono()
            {
                User = user,
                PwdHash = pwdHash,
                GroupId = groupId
            };

            ResponseDeleteGroupMono response = (ResponseDeleteGroupMono)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 50000, 1);
            return response.Value;

        }
        
        /// <summary>
        /// parameters defaults to an empty string when omitted and is sent as is; the reply is a
        /// CleanupStatus.
        /// </summary>
        public static CleanupStatus CleanUpDBMono(string user, string pwdHash, string parameters = "")
        {
            RequestCleanUpDBMono request = new RequestCleanUpDBMono()
            {
                User = user,
                PwdHash = pwdHash,
                Parameters = parameters
            };

            ResponseCleanUpDBMono response = (ResponseCleanUpDBMono)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 50000, 1);
            return response.Value;

        }

        /// <summary>
        /// Returns the server's CleanupManagerProperties using only the credentials.
        /// </summary>
        public static CleanupManagerProperties GetCleanupManagerProperties(string user, string pwdHash)
        {
            RequestGetCleanupManagerProperties request = new RequestGetCleanupManagerProperties()
            {
                User = user,
                PwdHash = pwdHash
            };

            ResponseGetCleanupManagerProperties response = (ResponseGetCleanupManagerProperties)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 50000, 1);
            return response.Value;

        }

        /// <summary>
        /// Sends no user credentials. licenceExpiration is passed as a raw DateTime, unlike the
        /// UTCDateTime conversion used by CreateClient and CreateLicence.
        /// </summary>
        public static bool CreateClientSyvafen(string companyName, string passwordHash, Guid salt, DateTime licenceExpiration, int productId)
        {
            RequestCreateClientSyvafen request = new RequestCreateClientSyvafen()
            {
                CompanyName = companyName,
                PasswordHash = passwordHash,
                Salt = salt,
                LicenceExpiration = licenceExpiration,
                ProductId = productId
            };

            ResponseCreateClientSyvafen response = (ResponseCreateClientSyvafen)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 50000, 1);
            return response.Value;

        }      
        
        /// <summary>
        /// Sends only a directory path, with no credentials, and returns the boolean reply.
        /// </summary>
        public static bool RunBackupSyvafen(string pathToDirectory)
        {
            RequestRunBackupSyvafen request = new RequestRunBackupSyvafen()
            {
                PathToDirectory = pathToDirectory
            };

            ResponseRunBackupSyvafen response = (ResponseRunBackupSyvafen)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 50000, 1);
            return response.Value;

        }

        /// <summary>
        /// Sends only companyIdentifier and returns the boolean from the reply.
        /// </summary>
        public static bool IsClientExistSyvafen(string companyIdentifier)
        {
            RequestIsClientExistSyvafen request = new RequestIsClientExistSyvafen()
            {
                CompanyIdentifier = companyIdentifier
            };

            ResponseIsClientExistSyvafen response = (ResponseIsClientExistSyvafen)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 50000, 1);
            return response.Value;

        }

        /// <summary>
        /// Sends accountId with the target resellerId and returns the boolean reply.
        /// </summary>
        public static bool ChangeReseller(string user, string pwdHash, int accountId, int resellerId)
        {
            RequestChangeReseller request = new RequestChangeReseller()
            {
                User = user,
                PwdHash = pwdHash,
                AccountId = accountId,
                ResellerId = resellerId
            };

            ResponseChangeReseller response = (ResponseChangeReseller)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 50000, 1);
            return response.Value;

        }

        /// <summary>
        /// The new password is handed over as a Password object, not as a hash string, and placed
        /// in NewPassword.
        /// </summary>
        public static bool ChangeClientPasswordMono(string user, string pwdHash, int accountId, Password password)
        {
            RequestChangeClientPasswordMono request = new RequestChangeClientPasswordMono()
            {
                User = user,
                PwdHash = pwdHash,
                AccountId = accountId,
                NewPassword = password
            };

            ResponseChangeClientPasswordMono response = (ResponseChangeClientPasswordMono)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 50000, 1);
            return response.Value;

        }

        /// <summary>
        /// Returns the EncryptionKeyDetails for accountId.
        /// </summary>
        public static EncryptionKeyDetails GetEncryptionKeyDetails(string user, string pwdHash, int accountId)
        {
            RequestGetEncryptionKeyDetails request = new RequestGetEncryptionKeyDetails()
            {
                User = user,
                PwdHash = pwdHash,
                AccountId = accountId
            };

            ResponseGetEncryptionKeyDetails response = (ResponseGetEncryptionKeyDetails)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 50000, 1);
            return response.Value;
        }

        /// <summary>
        /// The request carries no fields at all, not even credentials; the version comes back as an
        /// int.
        /// </summary>
        public static int GetServerVersion()
        {
            RequestGetServerVersion request = new RequestGetServerVersion();

            ResponseGetServerVersion response = (ResponseGetServerVersion)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 20000, 1);
            return response.Value;
        }

        /// <summary>
        /// Named like the request type it builds. It takes a Password object for groupId and
        /// returns the boolean reply.
        /// </summary>
        public static bool RequestChangeGroupPasswordMono(string user, string pwdHash, int groupId, Password password)
        {
            RequestChangeGroupPasswordMono request = new RequestChangeGroupPasswordMono()
            {
                User = user,
                PwdHash = pwdHash,
                GroupId = groupId,
                NewPassword = password
            };

            ResponseChangeGroupPasswordMono response = (ResponseChangeGroupPasswordMono)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 20000, 1);
            return response.Value;
        }

        /// <summary>
        /// Returns the heartbeat list using only the credentials.
        /// </summary>
        public static List<ClientHeartBeat> GetClientHeartBeat(string user, string pwdHash)
        {
            RequestGetClientHeartBeat request = new RequestGetClientHeartBeat()
            {
                User = user,
                PwdHash = pwdHash
            };

            ResponseGetClientHeartBeat response = (ResponseGetClientHeartBeat)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 20000, 1);
            return response.Value;
        }

        /// <summary>
        /// Sends an error description and a contact email. 5000, the value given to SendRequest
        /// here, is the smallest used in this class.
        /// </summary>
        public static bool SendServerLogs(string user, string pwdHash, string errorDescription, string email)
        {
            RequestSendServerLogs request = new RequestSendServerLogs()
            {
                User = user,
                PwdHash = pwdHash,
                ErrorDescription = errorDescription,
                Email = email
            };

            ResponseSendServerLogs response = (ResponseSendServerLogs)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 5000, 1);
            return response.Value;
        }

        /// <summary>
        /// Sends a license key string and returns the SeverLicenseKey object from the reply.
        /// </summary>
        public static SeverLicenseKey EnterLicenseKey(string user, string pwdHash, string licenseKey)
        {
            RequestEnterLicenseKey request = new RequestEnterLicenseKey()
            {
                User = user,
                PwdHash = pwdHash,
                LicenseKey = licenseKey
            };

            ResponseEnterLicenseKey response = (ResponseEnterLicenseKey)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 5000, 1);
            return response.Value;
        }

        /// <summary>
        /// Returns a serial number string using only the credentials.
        /// </summary>
        public static string GetQNAPSerialNumber(string user, string pwdHash)
        {
            RequestGetQNAPSerialNumber request = new RequestGetQNAPSerialNumber()
            {
                User = user,
                PwdHash = pwdHash
            };

            ResponseGetQNAPSerialNumber response = (ResponseGetQNAPSerialNumber)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 5000, 1);
            return response.Value;
        }

        /// <summary>
        /// Sends an empty request without credentials and returns the boolean from the reply.
        /// </summary>
        public static bool IsEvteToAvailableInLicense()
        {
            RequestIsEvteToAvailableInLicense request = new RequestIsEvteToAvailableInLicense();

            ResponseIsEvteToAvailableInLicense response = (ResponseIsEvteToAvailableInLicense)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 5000, 1);
            return response.Value;
        }

        /// <summary>
        /// Same shape as IsEvteToAvailableInLicense: no fields and a boolean reply.
        /// </summary>
        public static bool IsHyperVAvailableInLicense()
        {
            RequestIsHyperVAvailableInLicense request = new RequestIsHyperVAvailableInLicense();

            ResponseIsHyperVAvailableInLicense response = (ResponseIsHyperVAvailableInLicense)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 5000, 1);
            return response.Value;
        }

        /// <summary>
        /// Returns ServerLicenseParametersQNAP using only the credentials.
        /// </summary>
        public static ServerLicenseParametersQNAP GetServerLicenseParameters(string user, string pwdHash)
        {
            RequestGetServerLicenseParameters request = new RequestGetServerLicenseParameters()
            {
                User = user,
                PwdHash = pwdHash
            };

            ResponseGetServerLicenseParameters response = (ResponseGetServerLicenseParameters)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 5000, 1);
            return response.Value;
        }

        /// <summary>
        /// Sends a second username and password, separate from user and pwdHash, and returns the
        /// QnapAuthenticate object from the reply.
        /// </summary>
        public static QnapAuthenticate QnapAuthenticate(string user, string pwdHash, string qnapUsername, string qnapPassword)
        {
            RequestQnapAuthenticate request = new RequestQnapAuthenticate()
            {
                User = user,
                PwdHash = pwdHash,
                QnapUsername = qnapUsername,
                QnapPassword = qnapPassword
            };

            ResponseQnapAuthenticate response = (ResponseQnapAuthenticate)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 10000, 1);
            return response.Value;
        }

        /// <summary>
        /// Lists shared folders and disks under fullPath. authSid is an AuthSidMgmnt object placed
        /// in AuthSIdentifier.
        /// </summary>
        public static SharedFoldersAndDisksOnQnap GetSharedFoldersAndDisksOnQnap(string user, string pwdHash, string fullPath, AuthSidMgmnt authSid)
        {
            RequestGetSharedFoldersAndDisksOnQnap request = new RequestGetSharedFoldersAndDisksOnQnap()
            {
                User = user, 
                PwdHash = pwdHash,
                FullPath = fullPath,
                AuthSIdentifier = authSid
            };

            ResponseGetSharedFoldersAndDisksOnQnap response = (ResponseGetSharedFoldersAndDisksOnQnap)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 60000, 1);
            return response.Value;
        }

        /// <summary>
        /// Creates folderName at relativePath on the given disk. The 120000 value given to
        /// SendRequest is below only the 200000 of the path lookup among the folder calls.
        /// </summary>
        public static SharedFolderMgmnt CreateSharedFolderOnQnap(string user, string pwdHash, string folderName, string relativePath, DiskMgmnt disk)
        {
            RequestCreateSharedFolderOnQnap request = new RequestCreateSharedFolderOnQnap()
            {
                User = user, 
                PwdHash = pwdHash,
                FolderName = folderName,
                RelativePath = relativePath, 
                Disk = disk
            };

            ResponseCreateSharedFolderOnQnap response = (ResponseCreateSharedFolderOnQnap)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 120000, 1);
            return response.Value;
        }

        /// <summary>
        /// Returns the ResellerInfo found by superUserName.
        /// </summary>
        public static ResellerInfo GetResellerInfoBySuperUserName(string user, string pwdHash, string superUserName, bool isAccountModeTurnedOn = false)
        {
            RequestGetResellerInfoBySuperUserName request = new RequestGetResellerInfoBySuperUserName()
            {
                User = user,
                PwdHash = pwdHash,
                SuperUserName = superUserName,
                IsAccountModeTurnedOn = isAccountModeTurnedOn
            };

            ResponseGetResellerInfoBySuperUserName response = (ResponseGetResellerInfoBySuperUserName)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 10000, 1);
            return response.Value;
        }

        /// <summary>
        /// Returns a single Account for accountName rather than a list.
        /// </summary>
        public static Account GetAccountByName(string user, string pwdHash, string accountName, bool isAccountModeTurnedOn = false)
        {
            RequestGetAccountByName request = new RequestGetAccountByName()
            {
                User = user,
                PwdHash = pwdHash,
                AccountName = accountName,
                IsAccountModeTurnedOn = isAccountModeTurnedOn
            };

            ResponseGetAccountByName response = (ResponseGetAccountByName)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 10000, 1);
            return response.Value;
        }

        /// <summary>
        /// Sends a Password object as NewPassword for accountId and returns the boolean reply.
        /// </summary>
        public static bool ChangeAccountPasswordFunctionInDB(string user, string pwdHash, int accountId, Password newPassword, bool isAccountModeTurnedOn = false)
        {
            RequestChangeAccountPasswordFunctionInDB request = new RequestChangeAccountPasswordFunctionInDB()
            {
                User = user,
                PwdHash = pwdHash,
                AccountId = accountId,
                NewPassword = newPassword,
                IsAccountModeTurnedOn = isAccountModeTurnedOn
            };

            ResponseChangeAccountPasswordFunctionInDB response = (ResponseChangeAccountPasswordFunctionInDB)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 10000, 1);
            return response.Value;
        }

        /// <summary>
        /// accountId defaults to 0 and accountName to an empty string, so a caller can supply
        /// either one; both fields are sent on every call.
        /// </summary>
        public static LicenceAPI GetAccountInfoByNameOrIDFunctionInDB(string user, string pwdHash, int accountId = 0, string accountName = "", bool isAccountModeTurnedOn = false)
        {
            RequestGetAccountInfoByNameOrIDFunctionInDB request = new RequestGetAccountInfoByNameOrIDFunctionInDB()
            {
                User = user,
                PwdHash = pwdHash,
                AccountId = accountId,
                AccountName = accountName,
                IsAccountModeTurnedOn = isAccountModeTurnedOn
            };

            ResponseGetAccountInfoByNameOrIDFunctionInDB response = (ResponseGetAccountInfoByNameOrIDFunctionInDB)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 10000, 1);
            return response.Value;
        }

        /// <summary>
        /// Creates a user from a precomputed passwordHash and Guid salt. superUserId goes into the
        /// lower-case request property superUserId, and the reply is a User.
        /// </summary>
        public static User CreateUserForSuperUser(string user, string pwdHash, int superUserId, string name, string passwordHash, Guid salt, string email, string timezone, string language, bool isActive, bool isBlocked, long capacity, bool isAccountModeTurnedOn = false)
        {
            RequestCreateUserForSuperUser request = new RequestCreateUserForSuperUser()
            {
                User = user,
                PwdHash = pwdHash,
                superUserId = superUserId,
                Name = name,
                PasswordHash = passwordHash,
                Salt = salt,
                Email = email,
                TimeZone = timezone,
                Language = language,
                IsActive = isActive,
                IsBlocked = isBlocked,
                Capacity = capacity,
                IsAccountModeTurnedOn = isAccountModeTurnedOn
            };

            ResponseCreateUserForSuperUser response = (ResponseCreateUserForSuperUser)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 10000, 1);
            return response.Value;
        }

        /// <summary>
        /// Sets the capacity of accountId and returns a User object, not a boolean.
        /// </summary>
        public static User ChangeAccountCapacity(string user, string pwdHash, int accountId, long capacity, bool isAccountModeTurnedOn = false)
        {
            RequestChangeAccountCapacity request = new RequestChangeAccountCapacity()
            {
                User = user,
                PwdHash = pwdHash,
                AccountId = accountId,
                Capacity = capacity,
                IsAccountModeTurnedOn = isAccountModeTurnedOn
            };

            ResponseChangeAccountCapacity response = (ResponseChangeAccountCapacity)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 10000, 1);
            return response.Value;
        }

        /// <summary>
        /// Deletes accountId together with productId and returns the boolean reply.
        /// </summary>
        public static bool DeleteNormalUser(string user, string pwdHash, int accountId, int productId, bool isAccountModeTurnedOn = false)
        {
            RequestDeleteNormalUser request = new RequestDeleteNormalUser()
            {
                User = user,
                PwdHash = pwdHash,
                AccountId = accountId,
                ProductId = productId,
                IsAccountModeTurnedOn = isAccountModeTurnedOn
            };

            ResponseDeleteNormalUser response = (ResponseDeleteNormalUser)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 10000, 1);
            return response.Value;
        }

        /// <summary>
        /// Returns ActiveDevices using only the credentials.
        /// </summary>
        public static ActiveDevices GetActiveDevices(string user, string pwdHash)
        {
            RequestGetActiveDevices request = new RequestGetActiveDevices()
            {
                User = user,
                PwdHash = pwdHash,
            };

            ResponseGetActiveDevices response = (ResponseGetActiveDevices)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 5000, 1);
            return response.Value;
        }

        /// <summary>
        /// Returns the project template list.
        /// </summary>
        public static List<ProjectTemplate> GetProjectsTemplates (string user, string pwdHash, bool isAccountModeTurnedOn = false)
        {
            RequestGetProjectsTemplates request = new RequestGetProjectsTemplates()
            {
                User = user, 
                PwdHash = pwdHash,
                IsAccountModeTurnedOn = isAccountModeTurnedOn
            };

            ResponseGetProjectsTemplates response = (ResponseGetProjectsTemplates)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 5000, 1);
            return response.Value;
        }

        /// <summary>
        /// Creates a template from a settings string and a name and returns the ProjectTemplate
        /// from the reply.
        /// </summary>
        public static ProjectTemplate CreateTemplate(string user, string pwdHash, string settings, string name, bool isAccountModeTurnedOn = false)
        {
            RequestCreateTemplate request = new RequestCreateTemplate()
            {
                User = user,
                PwdHash = pwdHash,
                Settings = settings,
                Name = name,
                IsAccountModeTurnedOn = isAccountModeTurnedOn
            };

            ResponseCreateTemplate response = (ResponseCreateTemplate)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 5000, 1);
            return response.Value;
        }

        /// <summary>
        /// Returns DatabaseDetails using only the credentials.
        /// </summary>
        public static DatabaseDetails GetDatabaseDetails(string user, string pwdHash)
        {
            RequestGetDatabaseDetails request = new RequestGetDatabaseDetails()
            {
                User = user,
                PwdHash = pwdHash
            };

            ResponseGetDatabaseDetails response = (ResponseGetDatabaseDetails)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 5000, 1);
            return response.Value;
        }

        /// <summary>
        /// Sends the whole ProjectTemplate object as NewTemplate and returns the template from the
        /// reply.
        /// </summary>
        public static ProjectTemplate ModifyTemplate(string user, string pwdHash, ProjectTemplate newTemplate, bool isAccountModeTurnedOn = false)
        {
            RequestModifyTemplate request = new RequestModifyTemplate()
            {
                User = user,
                PwdHash = pwdHash,
                NewTemplate = newTemplate,
                IsAccountModeTurnedOn = isAccountModeTurnedOn
            };

            ResponseModifyTemplate response = (ResponseModifyTemplate)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 5000, 1);
            return response.Value;
        }

        /// <summary>
        /// Removes the template with templateId and returns the boolean reply.
        /// </summary>
        public static bool RemoveTemplate(string user, string pwdHash, int templateId, bool isAccountModeTurnedOn = false)
        {
            RequestRemoveTemplate request = new RequestRemoveTemplate()
            {
                User = user,
                PwdHash = pwdHash,
                TemplateId = templateId,
                IsAccountModeTurnedOn = isAccountModeTurnedOn
            };

            ResponseRemoveTemplate response = (ResponseRemoveTemplate)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 5000, 1);
            return response.Value;
        }

        /// <summary>
        /// Looks up a shared folder by name. The path-based lookup below passes a larger value to
        /// SendRequest, 200000 against 60000 here.
        /// </summary>
        public static SharedFolderMgmnt GetSharedFolderByNameOnQnap(string user, string pwdHash, string folderName) 
        {
            RequestGetSharedFolderByNameOnQnap request = new RequestGetSharedFolderByNameOnQnap()
            {
                User = user, 
                PwdHash = pwdHash,
                FolderName = folderName
            };

            ResponseGetSharedFolderByNameOnQnap response = (ResponseGetSharedFolderByNameOnQnap)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 60000, 1);
            return response.Value;
        }

        /// <summary>
        /// Returns the disk list using only the credentials.
        /// </summary>
        public static List<DiskMgmnt> GetDisksOnQnap(string user, string pwdHash)
        {
            RequestGetDisksOnQnap request = new RequestGetDisksOnQnap()
            {
                User = user,
                PwdHash = pwdHash
            };

            ResponseGetDisksOnQnap response = (ResponseGetDisksOnQnap)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 50000, 1);
            return response.Value;
        }

        /// <summary>
        /// Returns daily device statistics for the account and reseller over days; days is not
        /// range checked.
        /// </summary>
        public static List<DailyDeviceStats> GetDailyDeviceStats(string user, string pwdHash, int accountId, int resellerId, int days)
        {
            RequestGetDailyDeviceStats request = new RequestGetDailyDeviceStats()
            {
                User = user,
                PwdHash = pwdHash,
                AccountId = accountId,
                ResellerId = resellerId,
                Days = days
            };

            ResponseGetDailyDeviceStats response = (ResponseGetDailyDeviceStats)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 10000, 1);
            return response.Value;
        }

        /// <summary>
        /// Looks up a shared folder by its full path.
        /// </summary>
        public static SharedFolderMgmnt GetSharedFolderByPathOnQnap(string user, string pwdHash, string path)
        {
            RequestGetSharedFolderByPathOnQnap request = new RequestGetSharedFolderByPathOnQnap()
            {
                User = user,
                PwdHash = pwdHash,
                Path = path
            };

            ResponseGetSharedFolderByPathOnQnap response = (ResponseGetSharedFolderByPathOnQnap)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 200000, 1);
            return response.Value;
        }

        /// <summary>
        /// Returns the tree under resellerId in the same UserInfoToTreeView shape as
        /// GetUserInfoToTreeView.
        /// </summary>
        public static List<UserInfoToTreeView> GetResellersTree(string user, string pwdHash, int resellerId)
        {
            RequestGetResellersTree request = new RequestGetResellersTree()
            {
                User = user,
                PwdHash = pwdHash,
                ResellerId = resellerId
            };

            ResponseGetResellersTree response = (ResponseGetResellersTree)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 10000, 1);
            return response.Value;
        }

        /// <summary>
        /// Returns the settings of hostId as a string.
        /// </summary>
        public static string GetActualHostSettings(string user, string pwdHash, int hostId, bool isAccountModeTurnedOn = false)
        {
            RequestGetActualHostSettings request = new RequestGetActualHostSettings()
            {
                User = user,
                PwdHash = pwdHash,
                HostId = hostId,
                IsAccountModeTurnedOn = isAccountModeTurnedOn
            };

            ResponseGetActualHostSettings response = (ResponseGetActualHostSettings)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 10000, 1);
            return response.Value;
        }

        /// <summary>
        /// Sends an empty request with no credentials and returns the boolean reply.
        /// </summary>
        public static bool IsTheRootPasswordWasChanged()
        {
            RequestIsTheRootPasswordWasChanged request = new RequestIsTheRootPasswordWasChanged();

            ResponseIsTheRootPasswordWasChanged response = (ResponseIsTheRootPasswordWasChanged)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 10000, 1);
            return response.Value;
        }

        /// <summary>
        /// Sends sessionStatusId for the last session of hostId under accountId and returns the
        /// boolean reply.
        /// </summary>
        public static bool ChangeLastSessionStatus(string user, string pwdHash, int accountId, int hostId, int sessionStatusId)
        {
            RequestChangeLastSessionStatus request = new RequestChangeLastSessionStatus()
            {
                User = user,
                PwdHash = pwdHash,
                AccountId = accountId,
                HostId = hostId,
                SessionStatusId = sessionStatusId
            };

            ResponseChangeLastSessionStatus response = (ResponseChangeLastSessionStatus)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 10000, 1);
            return response.Value;
        }

        /// <summary>
        /// Sends user and pwdHash with isAccount forwarded as IsAccount. The boolean comes back as
        /// is; this method throws nothing of its own on a mismatch.
        /// </summary>
        public static bool CheckPwdHash(string user, string pwdHash, bool isAccount)
        {
            RequestCheckPwdHash request = new RequestCheckPwdHash()
            {
                User = user,
                PwdHash = pwdHash,
                IsAccount = isAccount
            };

            ResponseCheckPwdHash response = (ResponseCheckPwdHash)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 10000, 1);
            return response.Value;
        }

        /// <summary>
        /// Changes the email of resellerId; the address is not validated on the client.
        /// </summary>
        public static bool ChangeResellerEmail(string user, string pwdHash, int resellerId, string email)
        {
            RequestChangeResellerEmail request = new RequestChangeResellerEmail()
            {
                User = user,
                PwdHash = pwdHash,
                ResellerId = resellerId,
                Email = email
            };

            ResponseChangeResellerEmail response = (ResponseChangeResellerEmail)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 10000, 1);
            return response.Value;
        }

        /// <summary>
        /// Returns one UsersLogsRow, with idAccount sent as AccountId and idHost as HostId.
        /// </summary>
        public static UsersLogsRow GetLogOfRunningProjectFromHost(string user, string pwdHash, int idAccount, int idHost, bool isAccountModeTurnedOn = false)
        {
            RequestGetLogOfRunningProjectFromHost request = new RequestGetLogOfRunningProjectFromHost()
            {
                User = user,
                PwdHash = pwdHash,
                AccountId = idAccount,
                HostId = idHost,
                IsAccountModeTurnedOn = isAccountModeTurnedOn
            };

            ResponseGetLogOfRunningProjectFromHost response = (ResponseGetLogOfRunningProjectFromHost)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 10000, 1);
            return response.Value;
        }

        /// <summary>
        /// Returns the count for productId as an int from the reply.
        /// </summary>
        public static int HowManyAccountsLeftInProduct(string user, string pwdHash, int productId, bool isAccountModeTurnedOn = false)
        {
            RequestHowManyAccountsLeftInProduct request = new RequestHowManyAccountsLeftInProduct()
            {
                User = user,
                PwdHash = pwdHash,
                ProductId = productId,
                IsAccountModeTurnedOn = isAccountModeTurnedOn
            };

            ResponseHowManyAccountsLeftInProduct response = (ResponseHowManyAccountsLeftInProduct)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 10000, 1);
            return response.Value;
        }

        /// <summary>
        /// Sends the language string as given and returns the boolean reply.
        /// </summary>
        public static bool ChangeLanguageOfEmailReports(string user, string pwdHash, string language)
        {
            RequestChangeLanguageOfEmailReports request = new RequestChangeLanguageOfEmailReports()
            {
                User = user,
                PwdHash = pwdHash,
                Language = language
            };

            ResponseChangeLanguageOfEmailReports response = (ResponseChangeLanguageOfEmailReports)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 10000, 1);
            return response.Value;
        }

        /// <summary>
        /// Sends a whole EmailServer configuration object and returns the boolean reply.
        /// GetCurrentEmailServer reads one back per brand.
        /// </summary>
        public static bool ChangeEmailServer(string user, string pwdHash, EmailServer emailServerConfiguration)
        {
            RequestChangeEmailServer request = new RequestChangeEmailServer()
            {
                User = user,
                PwdHash = pwdHash,
                EmailServerConfiguration = emailServerConfiguration
            };

            ResponseChangeEmailServer response = (ResponseChangeEmailServer)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 10000, 1);
            return response.Value;
        }

        /// <summary>
        /// Returns the EmailServer configuration for brandId.
        /// </summary>
        public static EmailServer GetCurrentEmailServer(string user, string pwdHash, int brandId)
        {
            RequestGetCurrentEmailServer request = new RequestGetCurrentEmailServer()
            {
                User = user,
                PwdHash = pwdHash,
                BrandId = brandId
            };

            ResponseGetCurrentEmailServer response = (ResponseGetCurrentEmailServer)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 10000, 1);
            return response.Value;
        }

        /// <summary>
        /// Returns the HostDetails list using only the credentials.
        /// </summary>
        public static List<HostDetails> GetAllHosts(string user, string pwdHash)
        {
            RequestGetAllHosts request = new RequestGetAllHosts()
            {
                User = user,
                PwdHash = pwdHash
            };

            ResponseGetAllHosts response = (ResponseGetAllHosts)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 10000, 1);
            return response.Value;
        }

        /// <summary>
        /// Returns the boolean reply for hostId.
        /// </summary>
        public static bool IsRemoteCommandEmpty(string user, string pwdHash, int hostId, bool isAccountModeTurnedOn = false)
        {
            RequestIsRemoteCommandEmpty request = new RequestIsRemoteCommandEmpty()
            {
                User = user,
                PwdHash = pwdHash,
                HostId = hostId,
                IsAccountModeTurnedOn = isAccountModeTurnedOn
            };

            ResponseIsRemoteCommandEmpty response = (ResponseIsRemoteCommandEmpty)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 10000, 1);
            return response.Value;
        }

        /// <summary>
        /// Returns the directory names the server lists for parentDir as plain strings.
        /// </summary>
        public static List<string> GetDirectories(string user, string pwdHash, string parentDir)
        {
            RequestGetDirectories request = new RequestGetDirectories()
            {
                User = user,
                PwdHash = pwdHash,
                ParentDir = parentDir
            };

            ResponseGetDirectories response = (ResponseGetDirectories)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 10000, 1);
            return response.Value;
        }

        /// <summary>
        /// Sends fullPath and newDirectory separately. This method and the next two check
        /// SystemResult and throw PelridorExecutionException on anything but Success.
        /// </summary>
        public static bool CreateDirectory(string user, string pwdHash, string fullPath, string newDirectory)
        {
            RequestCreateDirectory request = new RequestCreateDirectory()
            {
                User = user,
                PwdHash = pwdHash,
                FullPath = fullPath,
                NewDirectory = newDirectory
            };

            ResponseCreateDirectory response = (ResponseCreateDirectory)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 10000, 1);

            if (response.SystemResult.ErrorType == ErrorType.Success)
            {
                return response.Value;
            }
            else
            {
                throw new PelridorExecutionException(response.SystemResult);
            }
        }

        /// <summary>
        /// Because of the status check, true or false is returned only from a reply whose status is
        /// Success.
        /// </summary>
        public static bool IsDirectoryEmpty(string user, string pwdHash, string directoryFullPath)
        {
            RequestIsDirectoryEmpty request = new RequestIsDirectoryEmpty()
            {
                User = user,
                PwdHash = pwdHash,
                DirectoryFullPath = directoryFullPath
            };

            ResponseIsDirectoryEmpty response = (ResponseIsDirectoryEmpty)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 10000, 1);

            if (response.SystemResult.ErrorType == ErrorType.Success)
            {
                return response.Value;
            }
            else
            {
                throw new PelridorExecutionException(response.SystemResult);
            }
        }

        /// <summary>
        /// Passes 25000 to SendRequest, as GetSharedFoldersFromComputer does, and throws
        /// PelridorExecutionException on a reply that is not Success.
        /// </summary>
        public static List<string> GetListOfHostsOnLan(string user, string pwdHash)
        {
            RequestGetListOfHostsOnLan request = new RequestGetListOfHostsOnLan()
            {
                User = user,
                PwdHash = pwdHash,
            };

            ResponseGetListOfHostsOnLan response = (ResponseGetListOfHostsOnLan)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 25000, 1);

            if (response.SystemResult.ErrorType == ErrorType.Success)
            {
                return response.Value;
            }
            else
            {
                throw new PelridorExecutionException(response.SystemResult);
            }
        }

        /// <summary>
        /// Returns a non-generic ArrayList, so callers must cast its elements. Unlike
        /// GetListOfHostsOnLan above, the reply status is not checked.
        /// </summary>
        public static System.Collections.ArrayList GetSharedFoldersFromComputer(string user, string pwdHash, string computerIp)
        {
            RequestGetSharedFoldersFromComputer request = new RequestGetSharedFoldersFromComputer()
            {
                User = user,
                PwdHash = pwdHash,
                ComputerIP = computerIp
            };

            ResponseGetSharedFoldersFromComputer response = (ResponseGetSharedFoldersFromComputer)HttpClient.GetDefault(new Uri(Adress)).SendRequest(request, 25000, 1);
            return response.Value;
        }

        #region Backup

        /// <summary>
        /// Endpoint shared by every request in this class and read on each call through new
        /// Uri(Adress), so assigning it redirects all later calls. In the Local configuration
        /// CreateUserSession also takes the host and scheme from it. The field is public and
        /// unsynchronised, so a change made while calls run on other threads may be seen by some of
        /// them and not others.
        /// </summary>
        public static string Adress = "http://localhost:55557/ManagementService.svc/";

        /// <summary>
        /// Progress callback that ignores its arguments and always answers Continue. It is the
        /// callback of the DownloadVersion overload that takes none, and the per-chunk callback in
        /// the partial and delta paths, which invoke the caller's callback separately.
        /// </summary>
        private static DownloadCallbackResult onDownload(bool isRunning, int progress, int bytesPerSecond)
        {
            return DownloadCallbackResult.Continue;
        }

        /// <summary>
        /// Restores a regular version. It fetches the restore info, opens a file writer on
        /// destination and pulls the single data block in chunks no larger than the reader buffer,
        /// handing each chunk to a BackgroundWriter. Once all data has been received and the
        /// background writer has finished, the file writer is closed and then validated.
        /// </summary>
        private static void downloadRegular(IVersionInfo versionInfo, Common.Cryptography.EncryptionKey encryptionKey, Stream destination, DownloadCallback downloadCallback,
           Session session)
        {
            RegularRestoreInfo info = RemoteRepository.GetRegularRestoreInfo(versionInfo, encryptionKey, session);
            using (RegularFileWriter fileWriter = Restoring.GetRegularFileWriter(destination, info, versionInfo, encryptionKey, session))
            {
                // The buffer size is derived from the total data size and caps every chunk request
                // below.
                int readerBufferSize = BackupHelper.GetBackgroundReaderBufferSize(info.DataSize);

                MultipartDownloadStatus downloadStatus = new MultipartDownloadStatus();
                BackgroundWriter writer;
                using (writer = new BackgroundWriter(fileWriter, readerBufferSize))
                {
                    // Loops until the received count reaches DataSize. For example, with DataSize
                    // 10 MiB and a 4 MiB buffer the requests ask for 4, 4 and 2 MiB, each starting
                    // at the offset already received. The loop ends only when the status has been
                    // advanced by the bytes actually returned.
                    while (downloadStatus.ReceivedDataSize < info.DataSize)
                    {
                        long dataToDownload = info.DataSize - downloadStatus.ReceivedDataSize;

                        MemoryStream ms;
                        using (ms = new MemoryStream())
                        {
                            // Downloads into a fresh MemoryStream, starting at the received
                            // offset. Here the caller's downloadCallback goes straight to
                            // DownloadBlock, unlike in the partial and delta paths.
                            RemoteStorage.DownloadBlock(DataType.Regular, ms, fileWriter, downloadStatus.ReceivedDataSize, new DataBlockInfo(info.UserContainerName, info.DataBlockUID),
                                Math.Min(readerBufferSize, dataToDownload), downloadCallback, session.StorageProperties, session);
                            // Advances by ms.Length, the bytes actually received, not by the
                            // amount requested.
                            downloadStatus.UpdateReceivedDataSize(ms.Length);
                        }

                        // ms is declared outside the using so its bytes can be taken after
                        // disposal; MemoryStream.ToArray still works on a closed stream.
                        writer.Write(ms.ToArray());
                    }
                }

                // Checked after the using block, so the BackgroundWriter has been disposed before
                // any exception it captured is rethrown. Without this check a failed background
                // write would pass unnoticed into Close and ValidateData.
                if (writer.ExecutionException != null)
                    throw writer.ExecutionException;

                // Close runs before ValidateData, and both are reached only when no background
                // write failed.
                fileWriter.Close();
                fileWriter.ValidateData();
            }
        }

        /// <summary>
        /// Restores a partial version block by block. For each data block it downloads the block's
        /// description, registers it with CreateBlock, and then streams the block's data through a
        /// BackgroundWriter created for that block alone. After each block the caller's callback
        /// receives fileWriter.Progress and may abort the restore.
        /// </summary>
        private static void downloadPartial(IVersionInfo versionInfo, Common.Cryptography.EncryptionKey encryptionKey, Stream destination, DownloadCallback downloadCallback,
            Session session)
        {
            PartialRestoreInfo info = RemoteRepository.GetPartialRestoreInfo(versionInfo, encryptionKey, session);
            using (PartialFileWriter fileWriter = Restoring.GetPartialFileWriter(destination, info, versionInfo, encryptionKey, session))
            {
                // DataBlocksUIDs, DataSizes and DescriptionSizes are read with the same index, so
                // the latter two need at least as many entries as the first. With no blocks the
                // loop is skipped and the writer is closed and validated at once.
                for (int dataBlock = 0; dataBlock < info.DataBlocksUIDs.Length; dataBlock++)
                {
                    // Each block gets its own buffer size and BackgroundWriter, sized from that
                    // block's data length.
                    int readerBufferSize = BackupHelper.GetBackgroundReaderBufferSize(info.DataSizes[dataBlock]);
                    BackgroundWriter writer;
                    using (writer = new BackgroundWriter(fileWriter, readerBufferSize))
                    {
                        DataBlockInfo dataBlockInfo = new DataBlockInfo(info.UserContainerName, info.DataBlocksUIDs[dataBlock]);
                        PartialDataDescription partialDataDescription = RemoteStorage.DownloadPartialBlockDescription(dataBlockInfo, info.DescriptionSizes[dataBlock],
                            session.StorageProperties, session);
                        // The block's description is registered with the file writer before any of
                        // the block's data is written.
                        fileWriter.CreateBlock(partialDataDescription);

                        MultipartDownloadStatus downloadStatus = new MultipartDownloadStatus();
                        // Same chunk loop as in the regular path, but bounded by this block's size
                        // and restarted at offset 0 with a new status object for every block.
                        while (downloadStatus.ReceivedDataSize < info.DataSizes[dataBlock])
                        {
                            long dataToDownload = info.DataSizes[dataBlock] - downloadStatus.ReceivedDataSize;

                            MemoryStream ms;
                            using (ms = new MemoryStream())
                            {
                                // Passes onDownload, which never aborts, so the restore can only
                                // be aborted at the per-block check below.
                                RemoteStorage.DownloadBlock(DataType.Partial, ms, fileWriter, downloadStatus.ReceivedDataSize, dataBlockInfo,
                                    Math.Min(readerBufferSize, dataToDownload), onDownload, session.StorageProperties, session);
                                downloadStatus.UpdateReceivedDataSize(ms.Length);
                            }

                            writer.Write(ms.ToArray());
                        }
                    }

                    // This check sits inside the block loop, so a failed background write stops
                    // the restore before the next block starts.
                    if (writer.ExecutionException != null)
                        throw writer.ExecutionException;

                    // Speed is reported as -1. On Abort an abort exception with an empty message
                    // is thrown, and fileWriter is then disposed by its using block without Close
                    // or ValidateData.
                    if (downloadCallback(true, fileWriter.Progress, -1) == DownloadCallbackResult.Abort)
                        throw new PelridorHttpClientAbortException(String.Empty);
                }

                fileWriter.Close();
                fileWriter.ValidateData();
            }
        }

        /// <summary>
        /// Restores a delta-based version. It downloads the base data into a
        /// PatchPartialFileWriter, then downloads each delta block into its own
        /// DeltaPartialFileWriter and applies it with WriteDelta. After every chunk the caller gets
        /// a percentage of base plus delta bytes. An Abort answer both signals the writer through
        /// abortCommandEvent and ends the restore with an exception.
        /// </summary>
        private static void downloadRdiff(IVersionInfo versionInfo, Common.Cryptography.EncryptionKey encryptionKey, string destinationPath, DownloadCallback downloadCallback,
            Session session)
        {
            // Starts unsignalled. It is handed to the patch writer and set when the caller's
            // callback answers Abort.
            System.Threading.ManualResetEvent abortCommandEvent = new System.Threading.ManualResetEvent(false);
            // Wraps the caller's callback so that an Abort answer also sets abortCommandEvent
            // before the result is passed back.
            DownloadCallback download_callback = delegate(bool isRunning, int progress, int speed)
            {
                DownloadCallbackResult result = downloadCallback(isRunning, progress, speed);
                if (result == DownloadCallbackResult.Abort)
                {
                    abortCommandEvent.Set();
                }

                return result;
            };

            // The restore info is fetched before any writer exists, so the base size and every
            // delta size are known up front for the progress total.
            PartialRdiffRestoreInfo info = RemoteRepository.GetPartialRdiffRestoreInfo(versionInfo, encryptionKey, session);
            // The using statements dispose fileWriter first and abortCommandEvent after it, so the
            // event stays valid for the writer's whole lifetime.
            using (abortCommandEvent)
            using (PatchPartialFileWriter fileWriter = Restoring.GetPatchPartialFileWriter(new FilePath(destinationPath), info, versionInfo, encryptionKey, abortCommandEvent, session))
            {
                int readerBufferSize = BackupHelper.GetBackgroundReaderBufferSize(info.DataSize);
                BackgroundWriter writer;
                // Delta writers are created in the directory that contains destinationPath.
                DirectoryPath directoryPath = new DirectoryPath(Path.GetDirectoryName(destinationPath));
                long downloadedBytes = 0;
                // allBytes is the base size plus every delta size. For example, a 100-byte base
                // with deltas of 30 and 20 bytes gives 150, so once the base is fully downloaded,
                // progress is computed from 100 of 150 bytes.
                long allBytes = info.DataSize;
                foreach (long deltaDataSize in info.DeltaDataSizes)
                {
                    allBytes += deltaDataSize;
                }

                using (writer = new BackgroundWriter(fileWriter, readerBufferSize))
                {
                    MultipartDownloadStatus downloadStatus = new MultipartDownloadStatus();
                    // Base data is pulled as DataType.Coby in buffer-sized chunks from offset 0 up
                    // to DataSize.
                    while (downloadStatus.ReceivedDataSize < info.DataSize)
                    {
                        long dataToDownload = info.DataSize - downloadStatus.ReceivedDataSize;


                        MemoryStream ms;
                        using (ms = new MemoryStream())
                        {
                            RemoteStorage.DownloadBlock(DataType.Coby, ms, fileWriter, downloadStatus.ReceivedDataSize, new DataBlockInfo(info.UserContainerName, info.DataBlockUID),
                                Math.Min(readerBufferSize, dataToDownload), onDownload, session.StorageProperties, session);
                            downloadStatus.UpdateReceivedDataSize(ms.Length);
                            // downloadedBytes is shared by the base loop and all delta loops, so
                            // the reported percentage keeps rising across phases instead of
                            // restarting for each block.
                            downloadedBytes += ms.Length;
                        }
                        writer.Write(ms.ToArray());

                        // Progress is checked after each chunk has been handed to the writer. By
                        // the time the exception is thrown on Abort, the wrapper has already set
                        // the event.
                        if (download_callback(true, Percentage.GetPercentage(downloadedBytes, allBytes), -1) == DownloadCallbackResult.Abort)
                            throw new PelridorHttpClientAbortException(String.Empty);
                    }
                }
                // A failed background write of the base data stops the restore before any delta is
                // downloaded.
                if (writer.ExecutionException != null)
                    throw writer.ExecutionException;

                // Deltas are processed one at a time in array order, with DeltaDataBlocksUIDs and
                // DeltaDataSizes indexed together.
                for (int delta_id = 0; delta_id < info.DeltaDataBlocksUIDs.Length; delta_id++)
                {
                    // A new delta writer is created for each delta and stays open until its file
                    // has been passed to WriteDelta.
                    using (DeltaPartialFileWriter deltaFileWriter = Restoring.GetDeltaPartialFileWriter(versionInfo, encryptionKey, directoryPath, session))
                    {
                        // readerBufferSize and writer are carried over from the base phase and
                        // reassigned for each delta.
                        readerBufferSize = BackupHelper.GetBackgroundReaderBufferSize(info.DeltaDataSizes[delta_id]);
                        using (writer = new BackgroundWriter(deltaFileWriter, readerBufferSize))
                        {
                            MultipartDownloadStatus downloadStatus = new MultipartDownloadStatus();
                            while (downloadStatus.ReceivedDataSize < info.DeltaDataSizes[delta_id])
                            {
                                long dataToDownload = info.DeltaDataSizes[delta_id] - downloadStatus.ReceivedDataSize;

                                MemoryStream ms;
                                using (ms = new MemoryStream())
                                {
                                    // Delta blocks use DataType.CobyDelta and are written to
                                    // deltaFileWriter, not to the patch writer.
                                    RemoteStorage.DownloadBlock(DataType.CobyDelta, ms, deltaFileWriter, downloadStatus.ReceivedDataSize,
                                        new DataBlockInfo(info.UserContainerName, info.DeltaDataBlocksUIDs[delta_id]), Math.Min(readerBufferSize, dataToDownload), onDownload, session.StorageProperties, session);
                                    downloadStatus.UpdateReceivedDataSize(ms.Length);
                                    downloadedBytes += ms.Length;
                                }
                                writer.Write(ms.ToArray());

                                if (download_callback(true, Percentage.GetPercentage(downloadedBytes, allBytes), -1) == DownloadCallbackResult.Abort)
                                    throw new PelridorHttpClientAbortException(String.Empty);
                            }
                        }
                        // Checked before WriteDelta, so a delta whose background write failed is
                        // never applied.
                        if (writer.ExecutionException != null)
                            throw writer.ExecutionException;

                        // Applied inside the using block, while deltaFileWriter has not yet been
                        // disposed.
                        fileWriter.WriteDelta(deltaFileWriter.GetDeltaFile());
                    }
                }

                // Closing and validation happen only after every delta has been applied.
                fileWriter.Close();
                fileWriter.ValidateData();
            }
        }

        /// <summary>
        /// Looks up the version, chooses the decryption key from its EncryptionMethod and
        /// dispatches on BackupMethod. The key is chosen before destinationPath is touched, so an
        /// unsupported method throws NotSupportedException without creating or truncating the file.
        /// </summary>
        private static void downloadVersion(Guid versionUID, string destinationPath, DownloadCallback downloadCallback, Session session, Common.Cryptography.EncryptionKey encryptionKeyParam)
        {
            IVersionInfo versionInfo = RemoteRepository.GetVersionInfo(versionUID, session);
            // A version with Size 0 or less needs no download; the else branch only creates an
            // empty destination file.
            if (0 < versionInfo.Size)
            {
                Common.Cryptography.EncryptionKey encryptionKey;
                switch (versionInfo.EncryptionMethod)
                {
                    case Common.Cryptography.EncryptionMethod.Default:
                        encryptionKey = session.GetDefaultEncryptionKey();
                        break;
                    // Custom encryption uses the key supplied by the caller, which defaults to
                    // null in both public overloads; it is passed on as is.
                    case Common.Cryptography.EncryptionMethod.Custom:
                        encryptionKey = encryptionKeyParam;
                        break;
                    case Common.Cryptography.EncryptionMethod.Shared:
                        encryptionKey = session.GetSharedEncryptionKey();
                        break;
                    // Empty encryption uses an EmptyEncryptionKey object rather than null.
                    case Common.Cryptography.EncryptionMethod.Empty:
                        encryptionKey = new Common.Cryptography.EmptyEncryptionKey();
                        break;
                    // Any other EncryptionMethod value ends the call with NotSupportedException.
                    default:
                        throw new NotSupportedException("Key not supported");
                }

                switch (versionInfo.BackupMethod)
                {
                    case BackupMethod.Regular:
                        // File.Create overwrites an existing file at destinationPath, and the
                        // stream is disposed when the helper returns or throws.
                        using (Stream destinationStream = File.Create(destinationPath))
                        {
                            downloadRegular(versionInfo, encryptionKey, destinationStream, downloadCallback, session);
                        }
                        break;
                    case BackupMethod.Partial:
                        using (Stream destinationStream = File.Create(destinationPath))
                        {
                            downloadPartial(versionInfo, encryptionKey, destinationStream, downloadCallback, session);
                        }
                        break;
                    // Every BackupMethod other than Regular and Partial goes to the delta path.
                    // That path is given the path rather than a stream, since it builds a FilePath
                    // from it and places delta writers in its directory.
                    default:
                        downloadRdiff(versionInfo, encryptionKey, destinationPath, downloadCallback, session);
                        break;
                }
            }
            else
            {
                // File.Create creates or truncates the file, and Close releases the handle at
                // once, leaving a zero-length file.
                File.Create(destinationPath).Close();
            }
        }

        /// <summary>
        /// Public entry that forwards its arguments unchanged; encryptionKeyParam is used only for
        /// versions with Custom encryption.
        /// </summary>
        public static void DownloadVersion(Guid versionUID, string destinationPath, DownloadCallback downloadCallback, Session session, Common.Cryptography.EncryptionKey encryptionKeyParam = null)
        {
            downloadVersion(versionUID, destinationPath, downloadCallback, session, encryptionKeyParam);
        }

        /// <summary>
        /// Uses onDownload as the callback, so this overload never reports progress to the caller
        /// and can't be aborted through a callback.
        /// </summary>
        public static void DownloadVersion(Guid versionUID, string destinationPath, Session session, Common.Cryptography.EncryptionKey encryptionKeyParam = null)
        {
            DownloadVersion(versionUID, destinationPath, onDownload, session, encryptionKeyParam);
        }

        #endregion
    }
}
