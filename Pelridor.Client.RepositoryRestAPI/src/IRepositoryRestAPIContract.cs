/*
 * Declares the REST surface of the repository client as a WCF web contract, mapping each HTTP verb
 * and URI template under manager, keystore, repository and service onto one operation. Most
 * operations exchange JSON request or response objects, while the file operations move raw streams
 * and carry their parameters and results in HTTP headers instead of a body. The WebServiceDoc and
 * WebOperationDoc attributes hold the title and per-operation text that the documentation
 * generator shows, so they change nothing at runtime. Deleting a user or an encryption key can be
 * reached through either a DELETE on the resource or a POST to an actions URI, and both take the
 * same request type.
 */
using Autodocs.ServiceModel.Web;
using Pelridor.Client.RepositoryAPI.Manager;
using Pelridor.Client.RepositoryRestAPI.Manager;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace Pelridor.Client.RepositoryRestAPI
{
  /// <summary>
  /// Contract names below set the WCF operation names; where Name is omitted, WCF uses the method
  /// name.
  /// </summary>
  [ServiceContract]
  [WebServiceDoc(Title = "Dokumentacja Pelridor Repository REST API Service", Description = "Lista operacji", SupportLink = "mailto:pomoc@repozytorium.example")]
  interface IRepositoryRestAPIContract
  {
    [OperationContract(Name = "CreateUser")]
    [WebInvoke(Method = "POST", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, UriTemplate = "manager/users")]
    [WebOperationDoc(Description = "Tworzy użytkownika.")]
    HttpResponseBase CreateUser(HttpRequestCreateUser request);

    [OperationContract(Name = "DeleteUser")]
    [WebInvoke(Method = "DELETE", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, UriTemplate = "manager/users")]
    [WebOperationDoc(Description = "Kasuje użytkownika.")]
    HttpResponseBase DeleteUser(HttpRequestDeleteUser request);

    /// <summary>
    /// Same request type and effect as DeleteUser, but reached by POST on an actions path; with no
    /// Name given, WCF names the operation DeleteUserAction.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, UriTemplate = "manager/users/actions/delete_user")]
    [WebOperationDoc(Description = "Kasuje użytkownika.")]
    HttpResponseBase DeleteUserAction(HttpRequestDeleteUser request);

    [OperationContract(Name = "UpdateUser")]
    [WebInvoke(Method = "PUT", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, UriTemplate = "manager/users")]
    [WebOperationDoc(Description = "Modyfikuje użytkownika.")]
    HttpResponseBase UpdateUser(HttpRequestUpdateUser request);

    [OperationContract(Name = "GetUsersList")]
    [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, UriTemplate = "manager/users_list")]
    [WebOperationDoc(Description = "Pobiera listę użytkowników.")]
    HttpResponseGetUsersList GetUsersList();

    [OperationContract(Name = "SetLocalEncryptionKey")]
    [WebInvoke(Method = "PUT", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, UriTemplate = "keystore/local_encryption_key")]
    [WebOperationDoc(Description = "Ustawia lokalny klucz szyfrowania danych.")]
    HttpResponseBase SetLocalEncryptionKey(KeyStore.HttpRequestSetLocalEncryptionKey request);

    /// <summary>
    /// The username query value is bound to the userName parameter by UriTemplate, which matches
    /// variable names without regard to case.
    /// </summary>
    [OperationContract(Name = "GetLocalEncryptionKey")]
    [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, UriTemplate = "keystore/local_encryption_key?username={userName}")]
    [WebOperationDoc(Description = "Pobiera lokalny klucz szyfrowania danych.")]
    KeyStore.HttpResponseGetLocalEncryptionKey GetLocalEncryptionKey(string userName);

    [OperationContract(Name = "SetEncryptionKey")]
    [WebInvoke(Method = "POST", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, UriTemplate = "repository/encryption_key")]
    [WebOperationDoc(Description = "Ustawia klucz szyfrowania danych.")]
    HttpResponseBase SetEncryptionKey(Repository.HttpRequestSetEncryptionKey request);

    [OperationContract(Name = "GetEncryptionKey")]
    [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, UriTemplate = "repository/encryption_key?username={userName}")]
    [WebOperationDoc(Description = "Pobiera klucz szyfrowania danych.")]
    Repository.HttpResponseGetEncryptionKey GetEncryptionKey(string userName);

    /// <summary>
    /// DELETE with a JSON body; the description warns that removing the key also removes all of the
    /// user's files.
    /// </summary>
    [OperationContract(Name = "DeleteEncryptionKey")]
    [WebInvoke(Method = "DELETE", ResponseFormat = WebMessageFormat.Json, UriTemplate = "repository/encryption_key")]
    [WebOperationDoc(Description = "Kasuje klucz szyfrowania danych. UWAGA: Operacja kasuje wszystkie pliki użytkownika.")]
    HttpResponseBase DeleteEncryptionKey(Repository.HttpRequestDeleteEncryptionKey request);

    /// <summary>
    /// POST twin of DeleteEncryptionKey taking the same request type.
    /// </summary>
    [OperationContract(Name = "DeleteEncryptionKeyAction")]
    [WebInvoke(Method = "POST", ResponseFormat = WebMessageFormat.Json, UriTemplate = "repository/encryption_key/actions/delete_encryption_key")]
    [WebOperationDoc(Description = "Kasuje klucz szyfrowania danych. UWAGA: Operacja kasuje wszystkie pliki użytkownika.")]
    HttpResponseBase DeleteEncryptionKeyAction(Repository.HttpRequestDeleteEncryptionKey request);

    [OperationContract]
    [WebInvoke(Method = "POST", ResponseFormat = WebMessageFormat.Json, UriTemplate = "repository/encryption_key/actions/compare_encryption_key")]
    [WebOperationDoc(Description = "Porównuje klucz szyfrowania danych.")]
    Repository.HttpResponseCompareEncryptionKey CompareEncryptionKeyAction(Repository.HttpRequestCompareEncryptionKey request);

    /// <summary>
    /// With a Stream as the only parameter the request body reaches the method unparsed; Username,
    /// Path and Size travel as headers, and Result and Message are returned as headers because the
    /// method returns nothing.
    /// </summary>
    [OperationContract(Name = "CreateFile")]
    [WebInvoke(Method = "POST", UriTemplate = "repository/files")]
    [WebOperationDoc(Description = "Tworzy nową wersję pliku (obowiązkowe parametry w nagłówku: Username, Path, Size). Wynik operacji (także w nagłówku): parametry Result, Message.")]
    void CreateFile(Stream stream);

    /// <summary>
    /// Returns the latest file version as a raw stream; the file is chosen by the Username and Path
    /// headers, not by the URI.
    /// </summary>
    [OperationContract(Name = "GetFile")]
    [WebInvoke(Method = "GET", UriTemplate = "repository/files")]
    [WebOperationDoc(Description = "Pobiera ostatnią wersję pliku (obowiązkowe parametry w nagłówku: Username, Path). Wynik operacji (także w nagłówku): parametry Result, Message.")]
    Stream GetFile();

    [OperationContract(Name = "GetFilesList")]
    [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, UriTemplate = "repository/files_list?username={userName}")]
    [WebOperationDoc(Description = "Pobiera listę plików.")]
    Repository.HttpResponseGetFilesList GetFilesList(string userName);

    /// <summary>
    /// Selects one version by the Username and VersionUID headers and returns its content as a raw
    /// stream.
    /// </summary>
    [OperationContract(Name = "GetVersion")]
    [WebInvoke(Method = "GET", UriTemplate = "repository/versions")]
    [WebOperationDoc(Description = "Pobiera wersję pliku (obowiązkowe parametry w nagłówku: Username, VersionUID). Wynik operacji (także w nagłówku): parametry Result, Message.")]
    Stream GetVersion();

    /// <summary>
    /// The {Path} template variable fills the path parameter, since UriTemplate binding ignores
    /// case.
    /// </summary>
    [OperationContract(Name = "GetVersionsList")]
    [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, UriTemplate = "repository/versions_list?username={userName}&path={Path}")]
    [WebOperationDoc(Description = "Pobiera listę wersji wskazanego pliku.")]
    Repository.HttpResponseGetVersionsList GetVersionsList(string userName, string path);

    [OperationContract(Name = "GetCurrentTime")]
    [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, UriTemplate = "repository/info/current_time?username={userName}")]
    [WebOperationDoc(Description = "Pobiera aktualny czas (UTC).")]
    Repository.HttpResponseGetCurrentTime GetCurrentTime(string userName);

    [OperationContract(Name = "GetServiceInfo")]
    [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, UriTemplate = "service/info")]
    [WebOperationDoc(Description = "Pobiera informacje o usłudze.")]
    Service.HttpResponseGetServiceInfo GetServiceInfo();
  }
}
