/*
 * Declares the WCF contract named BTService, which has four operations exposed over web HTTP as
 * JSON POST calls at fixed UriTemplates. Two of them create a volume shadow copy and return its
 * VolumeShadowCopyProperties. The other two take such a properties object as their request body.
 */
using System.ServiceModel;
using System.ServiceModel.Web;

namespace Pelridor.Client.BTService
{
    [ServiceContract(Name = "BTService")]
    interface IBTServiceContract
    {
        [OperationContract]
        [WebInvoke(Method = "POST", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, UriTemplate = "createVolumeShadowCopySimple")]
        VolumeShadowCopyProperties CreateVolumeShadowCopySimple();

        /// <summary>
        /// Wrapped body style is needed because this operation has several body parameters, so the
        /// JSON request is one object with a member for each parameter name.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "createVolumeShadowCopyComplex")]
        VolumeShadowCopyProperties CreateVolumeShadowCopyComplex(string workingPath, string rootPath, bool shouldMount, bool shouldUseWriter, string vSSsuffix);

        [OperationContract]
        [WebInvoke(Method = "POST", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, UriTemplate = "deleteMountedVolumeShadowCopy")]
        void DeleteMountedVolumeShadowCopy(VolumeShadowCopyProperties volumeShadowCopyProperties);

        [OperationContract]
        [WebInvoke(Method = "POST", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, UriTemplate = "dispose")]
        void Dispose(VolumeShadowCopyProperties volumeShadowCopyProperties);
    }
}
