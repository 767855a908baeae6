using Microsoft.Web.Services3;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Vim25Api
{
    [System.Web.Services.WebServiceBindingAttribute(Name="VimBinding", Namespace="urn:vim25")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="Vim25Service.XmlSerializers")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class VimService : Microsoft.Web.Services3.WebServicesClientProtocol {

        public event LoginByTokenCompletedEventHandler LoginByTokenCompleted;

        public event LoginCompletedEventHandler LoginCompleted;

        public event LoginBySSPICompletedEventHandler LoginBySSPICompleted;

        public event LogoutCompletedEventHandler LogoutCompleted;

        public event AcquireLocalTicketCompletedEventHandler AcquireLocalTicketCompleted;

        public event AcquireGenericServiceTicketCompletedEventHandler AcquireGenericServiceTicketCompleted;

        public event TerminateSessionCompletedEventHandler TerminateSessionCompleted;

        public event SetLocaleCompletedEventHandler SetLocaleCompleted;

        public event LoginExtensionBySubjectNameCompletedEventHandler LoginExtensionBySubjectNameCompleted;

        public event LoginExtensionByCertificateCompletedEventHandler LoginExtensionByCertificateCompleted;

        public event ImpersonateUserCompletedEventHandler ImpersonateUserCompleted;

        public event SessionIsActiveCompletedEventHandler SessionIsActiveCompleted;

        public event AcquireCloneTicketCompletedEventHandler AcquireCloneTicketCompleted;

        public event CloneSessionCompletedEventHandler CloneSessionCompleted;

        public event ExecuteSimpleCommandCompletedEventHandler ExecuteSimpleCommandCompleted;

        public event ConfigureDatastoreIORM_TaskCompletedEventHandler ConfigureDatastoreIORM_TaskCompleted;

        public event QueryIORMConfigOptionCompletedEventHandler QueryIORMConfigOptionCompleted;

        public event QueryDatastorePerformanceSummaryCompletedEventHandler QueryDatastorePerformanceSummaryCompleted;

        public event ApplyStorageDrsRecommendationToPod_TaskCompletedEventHandler ApplyStorageDrsRecommendationToPod_TaskCompleted;

        public event ApplyStorageDrsRecommendation_TaskCompletedEventHandler ApplyStorageDrsRecommendation_TaskCompleted;

        public event CancelStorageDrsRecommendationCompletedEventHandler CancelStorageDrsRecommendationCompleted;

        public event RefreshStorageDrsRecommendationCompletedEventHandler RefreshStorageDrsRecommendationCompleted;

        public event ConfigureStorageDrsForPod_TaskCompletedEventHandler ConfigureStorageDrsForPod_TaskCompleted;

        public event RecommendDatastoresCompletedEventHandler RecommendDatastoresCompleted;

        public event CancelTaskCompletedEventHandler CancelTaskCompleted;

        public event UpdateProgressCompletedEventHandler UpdateProgressCompleted;

        public event SetTaskStateCompletedEventHandler SetTaskStateCompleted;

        public event SetTaskDescriptionCompletedEventHandler SetTaskDescriptionCompleted;

        public event ReadNextTasksCompletedEventHandler ReadNextTasksCompleted;

        public event ReadPreviousTasksCompletedEventHandler ReadPreviousTasksCompleted;

        public event CreateCollectorForTasksCompletedEventHandler CreateCollectorForTasksCompleted;

        public event CreateTaskCompletedEventHandler CreateTaskCompleted;

        public event RetrieveUserGroupsCompletedEventHandler RetrieveUserGroupsCompleted;

        public event UpdateVAppConfigCompletedEventHandler UpdateVAppConfigCompleted;

        public event UpdateLinkedChildrenCompletedEventHandler UpdateLinkedChildrenCompleted;

        public event CloneVApp_TaskCompletedEventHandler CloneVApp_TaskCompleted;

        public event ExportVAppCompletedEventHandler ExportVAppCompleted;

        public event PowerOnVApp_TaskCompletedEventHandler PowerOnVApp_TaskCompleted;

        public event PowerOffVApp_TaskCompletedEventHandler PowerOffVApp_TaskCompleted;

        public event SuspendVApp_TaskCompletedEventHandler SuspendVApp_TaskCompleted;

        public event unregisterVApp_TaskCompletedEventHandler unregisterVApp_TaskCompleted;

        public event CreateVirtualDisk_TaskCompletedEventHandler CreateVirtualDisk_TaskCompleted;

        public event DeleteVirtualDisk_TaskCompletedEventHandler DeleteVirtualDisk_TaskCompleted;

        public event MoveVirtualDisk_TaskCompletedEventHandler MoveVirtualDisk_TaskCompleted;

        public event CopyVirtualDisk_TaskCompletedEventHandler CopyVirtualDisk_TaskCompleted;

        public event ExtendVirtualDisk_TaskCompletedEventHandler ExtendVirtualDisk_TaskCompleted;

        public event QueryVirtualDiskFragmentationCompletedEventHandler QueryVirtualDiskFragmentationCompleted;

        public event DefragmentVirtualDisk_TaskCompletedEventHandler DefragmentVirtualDisk_TaskCompleted;

        public event ShrinkVirtualDisk_TaskCompletedEventHandler ShrinkVirtualDisk_TaskCompleted;

        public event InflateVirtualDisk_TaskCompletedEventHandler InflateVirtualDisk_TaskCompleted;

        public event EagerZeroVirtualDisk_TaskCompletedEventHandler EagerZeroVirtualDisk_TaskCompleted;

        public event ZeroFillVirtualDisk_TaskCompletedEventHandler ZeroFillVirtualDisk_TaskCompleted;

        public event SetVirtualDiskUuidCompletedEventHandler SetVirtualDiskUuidCompleted;

        public event QueryVirtualDiskUuidCompletedEventHandler QueryVirtualDiskUuidCompleted;

        public event QueryVirtualDiskGeometryCompletedEventHandler QueryVirtualDiskGeometryCompleted;

        public event RefreshStorageInfoCompletedEventHandler RefreshStorageInfoCompleted;

        public event CreateSnapshot_TaskCompletedEventHandler CreateSnapshot_TaskCompleted;

        public event RevertToCurrentSnapshot_TaskCompletedEventHandler RevertToCurrentSnapshot_TaskCompleted;

        public event RemoveAllSnapshots_TaskCompletedEventHandler RemoveAllSnapshots_TaskCompleted;

        public event ConsolidateVMDisks_TaskCompletedEventHandler ConsolidateVMDisks_TaskCompleted;

        public event EstimateStorageForConsolidateSnapshots_TaskCompletedEventHandler EstimateStorageForConsolidateSnapshots_TaskCompleted;

        public event ReconfigVM_TaskCompletedEventHandler ReconfigVM_TaskCompleted;

        public event UpgradeVM_TaskCompletedEventHandler UpgradeVM_TaskCompleted;

        public event ExtractOvfEnvironmentCompletedEventHandler ExtractOvfEnvironmentCompleted;

        public event PowerOnVM_TaskCompletedEventHandler PowerOnVM_TaskCompleted;

        public event PowerOffVM_TaskCompletedEventHandler PowerOffVM_TaskCompleted;

        public event SuspendVM_TaskCompletedEventHandler SuspendVM_TaskCompleted;

        public event ResetVM_TaskCompletedEventHandler ResetVM_TaskCompleted;

        public event ShutdownGuestCompletedEventHandler ShutdownGuestCompleted;

        public event RebootGuestCompletedEventHandler RebootGuestCompleted;

        public event StandbyGuestCompletedEventHandler StandbyGuestCompleted;
    }
}
