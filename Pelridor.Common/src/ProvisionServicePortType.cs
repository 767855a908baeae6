using System.ServiceModel;


[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(Namespace="http://service.applicationsnet.com/soap/", ConfigurationName="ProvisionServicePortType")]
public interface ProvisionServicePortType
{
    
    [System.ServiceModel.OperationContractAttribute(Action="urn://ProvisionService#InsertUser", ReplyAction="*")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.AuthenticationException), Action="urn://ProvisionService#InsertUser", Name="AuthenticationException")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.InternalException), Action="urn://ProvisionService#InsertUser", Name="InternalException")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.RealmDoesNotExistException), Action="urn://ProvisionService#InsertUser", Name="RealmDoesNotExistException")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.DuplicateUserException), Action="urn://ProvisionService#InsertUser", Name="DuplicateUserException")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.ValidationException), Action="urn://ProvisionService#InsertUser", Name="ValidationException")]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CommonInput))]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    InsertUserResponse InsertUser(InsertUserRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="urn://ProvisionService#UpdateUser", ReplyAction="*")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.UserDoesNotExistException), Action="urn://ProvisionService#UpdateUser", Name="UserDoesNotExistException")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.ValidationException), Action="urn://ProvisionService#UpdateUser", Name="ValidationException")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.AuthenticationException), Action="urn://ProvisionService#UpdateUser", Name="AuthenticationException")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.RealmDoesNotExistException), Action="urn://ProvisionService#UpdateUser", Name="RealmDoesNotExistException")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.InternalException), Action="urn://ProvisionService#UpdateUser", Name="InternalException")]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CommonInput))]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    InsertUserResponse UpdateUser(UpdateUserRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="urn://ProvisionService#SelectUser", ReplyAction="*")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.ValidationException), Action="urn://ProvisionService#SelectUser", Name="ValidationException")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.InternalException), Action="urn://ProvisionService#SelectUser", Name="InternalException")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.AuthenticationException), Action="urn://ProvisionService#SelectUser", Name="AuthenticationException")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.UserDoesNotExistException), Action="urn://ProvisionService#SelectUser", Name="UserDoesNotExistException")]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CommonInput))]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    SelectUserResponse SelectUser(SelectUserRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="urn://ProvisionService#SelectAllUsers", ReplyAction="*")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.RealmDoesNotExistException), Action="urn://ProvisionService#SelectAllUsers", Name="RealmDoesNotExistException")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.ValidationException), Action="urn://ProvisionService#SelectAllUsers", Name="ValidationException")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.InternalException), Action="urn://ProvisionService#SelectAllUsers", Name="InternalException")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.AuthenticationException), Action="urn://ProvisionService#SelectAllUsers", Name="AuthenticationException")]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CommonInput))]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    SelectAllUsersResponse SelectAllUsers(SelectAllUsersRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="urn://ProvisionService#RemoveUser", ReplyAction="*")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.InternalException), Action="urn://ProvisionService#RemoveUser", Name="InternalException")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.UserDoesNotExistException), Action="urn://ProvisionService#RemoveUser", Name="UserDoesNotExistException")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.AuthenticationException), Action="urn://ProvisionService#RemoveUser", Name="AuthenticationException")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.ValidationException), Action="urn://ProvisionService#RemoveUser", Name="ValidationException")]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CommonInput))]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    InsertUserResponse RemoveUser(RemoveUserRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="urn://ProvisionService#RemoveAllUsers", ReplyAction="*")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.InternalException), Action="urn://ProvisionService#RemoveAllUsers", Name="InternalException")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.ValidationException), Action="urn://ProvisionService#RemoveAllUsers", Name="ValidationException")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.RealmDoesNotExistException), Action="urn://ProvisionService#RemoveAllUsers", Name="RealmDoesNotExistException")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.AuthenticationException), Action="urn://ProvisionService#RemoveAllUsers", Name="AuthenticationException")]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CommonInput))]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    InsertUserResponse RemoveAllUsers(RemoveAllUsersRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="urn://ProvisionService#DisableUser", ReplyAction="*")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.InternalException), Action="urn://ProvisionService#DisableUser", Name="InternalException")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.ValidationException), Action="urn://ProvisionService#DisableUser", Name="ValidationException")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.AuthenticationException), Action="urn://ProvisionService#DisableUser", Name="AuthenticationException")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.UserDoesNotExistException), Action="urn://ProvisionService#DisableUser", Name="UserDoesNotExistException")]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CommonInput))]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    InsertUserResponse DisableUser(DisableUserRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="urn://ProvisionService#UpdateUserStatus", ReplyAction="*")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.AuthenticationException), Action="urn://ProvisionService#UpdateUserStatus", Name="AuthenticationException")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.ValidationException), Action="urn://ProvisionService#UpdateUserStatus", Name="ValidationException")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.InternalException), Action="urn://ProvisionService#UpdateUserStatus", Name="InternalException")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.UserDoesNotExistException), Action="urn://ProvisionService#UpdateUserStatus", Name="UserDoesNotExistException")]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CommonInput))]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    InsertUserResponse UpdateUserStatus(UpdateUserStatusRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="urn://ProvisionService#DisableAllUsers", ReplyAction="*")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.RealmDoesNotExistException), Action="urn://ProvisionService#DisableAllUsers", Name="RealmDoesNotExistException")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.ValidationException), Action="urn://ProvisionService#DisableAllUsers", Name="ValidationException")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.InternalException), Action="urn://ProvisionService#DisableAllUsers", Name="InternalException")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.AuthenticationException), Action="urn://ProvisionService#DisableAllUsers", Name="AuthenticationException")]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CommonInput))]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    InsertUserResponse DisableAllUsers(DisableAllUsersRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="urn://ProvisionService#EnableUser", ReplyAction="*")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.InternalException), Action="urn://ProvisionService#EnableUser", Name="InternalException")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.ValidationException), Action="urn://ProvisionService#EnableUser", Name="ValidationException")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.AuthenticationException), Action="urn://ProvisionService#EnableUser", Name="AuthenticationException")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.UserDoesNotExistException), Action="urn://ProvisionService#EnableUser", Name="UserDoesNotExistException")]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CommonInput))]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    InsertUserResponse EnableUser(EnableUserRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="urn://ProvisionService#EnableAllUsers", ReplyAction="*")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.AuthenticationException), Action="urn://ProvisionService#EnableAllUsers", Name="AuthenticationException")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.ValidationException), Action="urn://ProvisionService#EnableAllUsers", Name="ValidationException")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.InternalException), Action="urn://ProvisionService#EnableAllUsers", Name="InternalException")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.RealmDoesNotExistException), Action="urn://ProvisionService#EnableAllUsers", Name="RealmDoesNotExistException")]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CommonInput))]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    InsertUserResponse EnableAllUsers(EnableAllUsersRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="urn://ProvisionService#InsertRealm", ReplyAction="*")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.DuplicateRealmException), Action="urn://ProvisionService#InsertRealm", Name="DuplicateRealmException")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.InternalException), Action="urn://ProvisionService#InsertRealm", Name="InternalException")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.ValidationException), Action="urn://ProvisionService#InsertRealm", Name="ValidationException")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.AuthenticationException), Action="urn://ProvisionService#InsertRealm", Name="AuthenticationException")]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CommonInput))]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    InsertUserResponse InsertRealm(InsertRealmRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="urn://ProvisionService#EnableRealm", ReplyAction="*")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.InternalException), Action="urn://ProvisionService#EnableRealm", Name="InternalException")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.ValidationException), Action="urn://ProvisionService#EnableRealm", Name="ValidationException")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.AuthenticationException), Action="urn://ProvisionService#EnableRealm", Name="AuthenticationException")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.RealmDoesNotExistException), Action="urn://ProvisionService#EnableRealm", Name="RealmDoesNotExistException")]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CommonInput))]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    InsertUserResponse EnableRealm(EnableRealmRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="urn://ProvisionService#DisableRealm", ReplyAction="*")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.InternalException), Action="urn://ProvisionService#DisableRealm", Name="InternalException")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.AuthenticationException), Action="urn://ProvisionService#DisableRealm", Name="AuthenticationException")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.RealmDoesNotExistException), Action="urn://ProvisionService#DisableRealm", Name="RealmDoesNotExistException")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.ValidationException), Action="urn://ProvisionService#DisableRealm", Name="ValidationException")]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CommonInput))]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    InsertUserResponse DisableRealm(DisableRealmRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="urn://ProvisionService#UpdateRealmStatus", ReplyAction="*")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.ValidationException), Action="urn://ProvisionService#UpdateRealmStatus", Name="ValidationException")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.RealmDoesNotExistException), Action="urn://ProvisionService#UpdateRealmStatus", Name="RealmDoesNotExistException")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.InternalException), Action="urn://ProvisionService#UpdateRealmStatus", Name="InternalException")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.AuthenticationException), Action="urn://ProvisionService#UpdateRealmStatus", Name="AuthenticationException")]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CommonInput))]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    InsertUserResponse UpdateRealmStatus(UpdateRealmStatusRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="urn://ProvisionService#RemoveRealm", ReplyAction="*")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.AuthenticationException), Action="urn://ProvisionService#RemoveRealm", Name="AuthenticationException")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.InternalException), Action="urn://ProvisionService#RemoveRealm", Name="InternalException")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.ValidationException), Action="urn://ProvisionService#RemoveRealm", Name="ValidationException")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.RealmDoesNotExistException), Action="urn://ProvisionService#RemoveRealm", Name="RealmDoesNotExistException")]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CommonInput))]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    InsertUserResponse RemoveRealm(RemoveRealmRequest request);
}
