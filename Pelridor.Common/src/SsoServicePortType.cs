using System.ServiceModel;


[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(Namespace="http://service.applicationsnet.com/soap/", ConfigurationName="SSOServicePortType")]
public interface SSOServicePortType
{
    
    [System.ServiceModel.OperationContractAttribute(Action="urn://SSOService#Login", ReplyAction="*")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.InternalException), Action="urn://SSOService#Login", Name="InternalException")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.AuthenticationException), Action="urn://SSOService#Login", Name="AuthenticationException")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.ValidationException), Action="urn://SSOService#Login", Name="ValidationException")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    LoginResponse Login(LoginRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="urn://SSOService#Logout", ReplyAction="*")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.InvalidSessionException), Action="urn://SSOService#Logout", Name="InvalidSessionException")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.InternalException), Action="urn://SSOService#Logout", Name="InternalException")]
    [System.ServiceModel.FaultContractAttribute(typeof(service.applicationsnet.com.soap.ValidationException), Action="urn://SSOService#Logout", Name="ValidationException")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    LogoutResponse Logout(LogoutRequest request);
}
