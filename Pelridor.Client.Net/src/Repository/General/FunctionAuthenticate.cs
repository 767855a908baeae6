/*
 * Logs a user on to the repository server and, on success, builds the Session that the other
 * repository functions send with their requests. Exactly one credential kind goes into the
 * request, picked in a fixed priority: password hash, then API key hash with its timestamp, then
 * plain-text password, then administrator credentials. The client and OS description fields are
 * copied in every branch. The server's error type is mapped to an AuthenticationResult out value.
 * Five listed rejection types return null instead of throwing, while any unlisted error sets
 * Unknown and throws.
 */
using System;

using Pelridor.Client.Net.HTTP.Client;
using Pelridor.Common.Functionality.Repository.General;
using Pelridor.Common.Security;
using Pelridor.Common.Storage;

using SystemResult = Pelridor.Common.Diagnostics.SystemResult;
using ErrorType = Pelridor.Common.Diagnostics.ErrorType;
using RequestAuthenticate = Pelridor.Common.Functionality.Repository.General.RequestAuthenticate;
using ResponseAuthenticate = Pelridor.Common.Functionality.Repository.General.ResponseAuthenticate;

namespace Pelridor.Client.Net.Repository.General
{
    internal static class FunctionAuthenticate
    {
        /// <summary>
        /// Precondition: when password, apiKey and plainTextPassword are all null,
        /// administratorCredentials must be non-null, since its members are read without a check.
        /// Callers must test authenticationResult or the returned value for null.
        /// </summary>
        public static Session Execute(Uri repositoryServerAddress, String userName, Password password, ApiKey apiKey, String plainTextPassword, AdministratorCredentials administratorCredentials, String brandName, String libraryVersion, String clientVersion, Int32 osVersionMajor, Int32 osVersionMinor, String osVersionName, Boolean shouldSkipLog, Int32 timeout, Int32 maxSendAttempts, out AuthenticationResult authenticationResult)
        {
            // Stays null unless the server reports ErrorType.None, and that null is what every
            // handled rejection returns.
            Session session = null;

            RequestAuthenticate request;
            // Password wins over every other credential. If both password and apiKey are given,
            // only the password hash is sent and the API key is not used.
            if (password != null)
            {
                request = new RequestAuthenticate
                {
                    UserName = userName,
                    PasswordHash = password.HashAsBytes,
                    ApiKeyHash = null,
                    PlainTextPassword = null,
                    AdministratorUserName = null,
                    AdministratorPlainTextPassword = null,
                    Timestamp = null,
                    BrandName = brandName,
                    LibraryVersion = libraryVersion,
                    ClientVersion = clientVersion,
                    OSVersionMajor = osVersionMajor,
                    OSVersionMinor = osVersionMinor,
                    OSVersionName = osVersionName,
                    ShouldSkipLog = shouldSkipLog
                };
            }
            else if (apiKey != null)
            {
                // The API key path sends the key's string hash plus its Timestamp; this is the
                // only branch that sets Timestamp.
                request = new RequestAuthenticate
                {
                    UserName = userName,
                    PasswordHash = null,
                    ApiKeyHash = apiKey.HashAsString,
                    PlainTextPassword = null,
                    AdministratorUserName = null,
                    AdministratorPlainTextPassword = null,
                    Timestamp = apiKey.Timestamp,
                    BrandName = brandName,
                    LibraryVersion = libraryVersion,
                    ClientVersion = clientVersion,
                    OSVersionMajor = osVersionMajor,
                    OSVersionMinor = osVersionMinor,
                    OSVersionName = osVersionName,
                    ShouldSkipLog = shouldSkipLog
                };
            }
            else
            {
                // A plain-text password is considered only when neither a Password nor an ApiKey
                // object was given.
                if (plainTextPassword != null)
                {
                    request = new RequestAuthenticate
                    {
                        UserName = userName,
                        PasswordHash = null,
                        ApiKeyHash = null,
                        PlainTextPassword = plainTextPassword,
                        AdministratorUserName = null,
                        AdministratorPlainTextPassword = null,
                        Timestamp = null,
                        BrandName = brandName,
                        LibraryVersion = libraryVersion,
                        ClientVersion = clientVersion,
                        OSVersionMajor = osVersionMajor,
                        OSVersionMinor = osVersionMinor,
                        OSVersionName = osVersionName,
                        ShouldSkipLog = shouldSkipLog
                    };
                }
                else
                {
                    // Fallback when no user credential is given: the administrator's user name and
                    // plain-text password are sent alongside userName, with all user credential
                    // fields null.
                    request = new RequestAuthenticate
                    {
                        UserName = userName,
                        PasswordHash = null,
                        ApiKeyHash = null,
                        PlainTextPassword = null,
                        AdministratorUserName = administratorCredentials.UserName,
                        AdministratorPlainTextPassword = administratorCredentials.PlainTextPassword,
                        Timestamp = null,
                        BrandName = brandName,
                        LibraryVersion = libraryVersion,
                        ClientVersion = clientVersion,
                        OSVersionMajor = osVersionMajor,
                        OSVersionMinor = osVersionMinor,
                        OSVersionName = osVersionName,
                        ShouldSkipLog = shouldSkipLog
                    };
                }
            }

            // Unlike the session-bound functions, no SetLastResult call follows, because no
            // Session exists until this response succeeds.
            ResponseAuthenticate response = (ResponseAuthenticate)HttpClient.GetDefault(repositoryServerAddress).SendRequest(request, timeout, maxSendAttempts);

            switch (response.SystemResult.ErrorType)
            {
                case ErrorType.None:
                    {
                        // Gathers salts and key passwords for the default, custom and shared
                        // encryption keys; the custom key contributes only its salt.
                        SecurityParameters securityParameters = new SecurityParameters(response.DefaultEncryptionKeySalt, response.DefaultEncryptionKeyPassword, response.CustomEncryptionKeySalt, 
                            response.SharedEncryptionKeySalt, response.SharedEncryptionKeyPassword);
                        authenticationResult = AuthenticationResult.Success;
                        // The server's SessionUID is stored in the session, and every
                        // session-bound request in this client copies it from there.
                        session = new Session(repositoryServerAddress, userName, securityParameters, StorageProperties.Parse(response.StorageProperties), response.InfrastuctureSerialNumber, response.InfrastuctureProperties, response.SessionUID);
                        break;
                    }
                // AccountEntryNotFound is reported to callers as InvalidUserNameOrPassword, so
                // they cannot tell a missing account from a wrong password.
                case ErrorType.AccountEntryNotFound:
                    {
                        authenticationResult = AuthenticationResult.InvalidUserNameOrPassword;
                        break;
                    }
                case ErrorType.InvalidApiKey:
                    {
                        authenticationResult = AuthenticationResult.InvalidUserNameOrApiKey;
                        break;
                    }
                case ErrorType.ProductKeyNotActiveException:
                    {
                        authenticationResult = AuthenticationResult.ProductKeyNotActive;
                        break;
                    }
                case ErrorType.AccountNotActiveException:
                    {
                        authenticationResult = AuthenticationResult.AccountNotActive;
                        break;
                    }
                case ErrorType.AccountDisabledOrDeletedException:
                    {
                        authenticationResult = AuthenticationResult.AccountDisabledOrDeleted;
                        break;
                    }
                // Any unlisted error type is raised as PelridorExecutionException carrying the raw
                // SystemResult; the out value is set to Unknown first.
                default:
                    {
                        authenticationResult = AuthenticationResult.Unknown;
                        throw new PelridorExecutionException(response.SystemResult);
                    }
            }

            // A live Session only on ErrorType.None; null for the five handled rejections.
            return session;
        }
    }
}
