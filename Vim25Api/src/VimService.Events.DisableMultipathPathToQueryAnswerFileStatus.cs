/*
 * Declares one part of the partial VimService client class: a list of public completion events,
 * each typed by its own delegate whose name is the event name followed by EventHandler. Callers
 * attach handlers with += and detach them with -=, and each event keeps its current handler list
 * in a hidden backing field. These are field-like events, so any code inside VimService that
 * raises one must first read it into a local and check that local for null, because an event with
 * no subscribers holds null.
 */
namespace Vim25Api
{
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    public partial class VimService : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        /// <summary>
        /// The compiler generates thread-safe add and remove accessors for a field-like event.
        /// Outside VimService the event can only be subscribed or unsubscribed, never invoked or
        /// assigned. Attaching the same handler twice makes it run twice per raise, and one -= then
        /// leaves a single copy. Every other partial declaration of VimService must name this same
        /// base class or none at all, or compilation fails.
        /// </summary>
        public event DisableMultipathPathCompletedEventHandler DisableMultipathPathCompleted;
        
        public event SetMultipathLunPolicyCompletedEventHandler SetMultipathLunPolicyCompleted;
        
        public event QueryPathSelectionPolicyOptionsCompletedEventHandler QueryPathSelectionPolicyOptionsCompleted;
        
        public event QueryStorageArrayTypePolicyOptionsCompletedEventHandler QueryStorageArrayTypePolicyOptionsCompleted;
        
        /// <summary>
        /// Each event has a distinct delegate type. A handler method can be attached as a method
        /// group to any of these events whose delegate signature it matches, and to no others.
        /// </summary>
        public event UpdateScsiLunDisplayNameCompletedEventHandler UpdateScsiLunDisplayNameCompleted;
        
        public event DetachScsiLunCompletedEventHandler DetachScsiLunCompleted;
        
        public event DeleteScsiLunStateCompletedEventHandler DeleteScsiLunStateCompleted;
        
        public event AttachScsiLunCompletedEventHandler AttachScsiLunCompleted;
        
        public event RefreshStorageSystemCompletedEventHandler RefreshStorageSystemCompleted;
        
        public event DiscoverFcoeHbasCompletedEventHandler DiscoverFcoeHbasCompleted;
        
        public event MarkForRemovalCompletedEventHandler MarkForRemovalCompleted;
        
        /// <summary>
        /// Delegates are immutable, so adding or removing a handler while one of these events is
        /// being raised changes only later raises. The invocation already running keeps the handler
        /// list it started with.
        /// </summary>
        public event FormatVffsCompletedEventHandler FormatVffsCompleted;
        
        public event ExtendVffsCompletedEventHandler ExtendVffsCompleted;
        
        public event DestroyVffsCompletedEventHandler DestroyVffsCompleted;
        
        public event MountVffsVolumeCompletedEventHandler MountVffsVolumeCompleted;
        
        public event UnmountVffsVolumeCompletedEventHandler UnmountVffsVolumeCompleted;
        
        public event DeleteVffsVolumeStateCompletedEventHandler DeleteVffsVolumeStateCompleted;
        
        public event RescanVffsCompletedEventHandler RescanVffsCompleted;
        
        public event QueryAvailableSsdsCompletedEventHandler QueryAvailableSsdsCompleted;
        
        /// <summary>
        /// A _Task suffix appears in both the event name and its delegate type name. Code that
        /// finds or wires these events by name, for example through reflection, must use the exact
        /// spelling, such as ConfigureVFlashResourceEx_TaskCompleted.
        /// </summary>
        public event ConfigureVFlashResourceEx_TaskCompletedEventHandler ConfigureVFlashResourceEx_TaskCompleted;
        
        public event HostConfigureVFlashResourceCompletedEventHandler HostConfigureVFlashResourceCompleted;
        
        public event HostRemoveVFlashResourceCompletedEventHandler HostRemoveVFlashResourceCompleted;
        
        public event HostConfigVFlashCacheCompletedEventHandler HostConfigVFlashCacheCompleted;
        
        public event HostGetVFlashModuleDefaultConfigCompletedEventHandler HostGetVFlashModuleDefaultConfigCompleted;
        
        public event UpdateIpConfigCompletedEventHandler UpdateIpConfigCompleted;
        
        public event SelectVnicCompletedEventHandler SelectVnicCompleted;
        
        public event DeselectVnicCompletedEventHandler DeselectVnicCompleted;
        
        public event QueryNetConfigCompletedEventHandler QueryNetConfigCompleted;
        
        public event SelectVnicForNicTypeCompletedEventHandler SelectVnicForNicTypeCompleted;
        
        public event DeselectVnicForNicTypeCompletedEventHandler DeselectVnicForNicTypeCompleted;
        
        public event QueryCmmdsCompletedEventHandler QueryCmmdsCompleted;
        
        public event QueryPhysicalVsanDisksCompletedEventHandler QueryPhysicalVsanDisksCompleted;
        
        public event QueryVsanObjectsCompletedEventHandler QueryVsanObjectsCompleted;
        
        public event QueryObjectsOnPhysicalVsanDiskCompletedEventHandler QueryObjectsOnPhysicalVsanDiskCompleted;
        
        public event QueryDisksForVsanCompletedEventHandler QueryDisksForVsanCompleted;
        
        /// <summary>
        /// Five consecutive events carry the _Task suffix here: AddDisks_Task,
        /// InitializeDisks_Task, RemoveDisk_Task, RemoveDiskMapping_Task and UpdateVsan_Task. Their
        /// neighbours do not.
        /// </summary>
        public event AddDisks_TaskCompletedEventHandler AddDisks_TaskCompleted;
        
        public event InitializeDisks_TaskCompletedEventHandler InitializeDisks_TaskCompleted;
        
        public event RemoveDisk_TaskCompletedEventHandler RemoveDisk_TaskCompleted;
        
        public event RemoveDiskMapping_TaskCompletedEventHandler RemoveDiskMapping_TaskCompleted;
        
        public event UpdateVsan_TaskCompletedEventHandler UpdateVsan_TaskCompleted;
        
        public event QueryHostStatusCompletedEventHandler QueryHostStatusCompleted;
        
        public event QueryOptionsCompletedEventHandler QueryOptionsCompleted;
        
        public event UpdateOptionsCompletedEventHandler UpdateOptionsCompleted;
        
        public event CheckCompliance_TaskCompletedEventHandler CheckCompliance_TaskCompleted;
        
        public event QueryComplianceStatusCompletedEventHandler QueryComplianceStatusCompleted;
        
        public event ClearComplianceStatusCompletedEventHandler ClearComplianceStatusCompleted;
        
        public event QueryExpressionMetadataCompletedEventHandler QueryExpressionMetadataCompleted;
        
        /// <summary>
        /// Subscribing a handler keeps its target object reachable for as long as this VimService
        /// instance lives. A long-lived client should detach handlers from short-lived objects with
        /// -=.
        /// </summary>
        public event RetrieveDescriptionCompletedEventHandler RetrieveDescriptionCompleted;
        
        public event DestroyProfileCompletedEventHandler DestroyProfileCompleted;
        
        public event AssociateProfileCompletedEventHandler AssociateProfileCompleted;
        
        public event DissociateProfileCompletedEventHandler DissociateProfileCompleted;
        
        public event CheckProfileCompliance_TaskCompletedEventHandler CheckProfileCompliance_TaskCompleted;
        
        public event ExportProfileCompletedEventHandler ExportProfileCompleted;
        
        public event CreateProfileCompletedEventHandler CreateProfileCompleted;
        
        public event QueryPolicyMetadataCompletedEventHandler QueryPolicyMetadataCompleted;
        
        public event FindAssociatedProfileCompletedEventHandler FindAssociatedProfileCompleted;
        
        public event UpdateClusterProfileCompletedEventHandler UpdateClusterProfileCompleted;
        
        public event UpdateReferenceHostCompletedEventHandler UpdateReferenceHostCompleted;
        
        public event UpdateHostProfileCompletedEventHandler UpdateHostProfileCompleted;
        
        /// <summary>
        /// If a handler throws while one of these events is raised, the handlers after it in the
        /// list do not run for that raise. The exception passes to whatever code raised the event.
        /// </summary>
        public event ExecuteHostProfileCompletedEventHandler ExecuteHostProfileCompleted;
        
        public event ApplyHostConfig_TaskCompletedEventHandler ApplyHostConfig_TaskCompleted;
        
        public event GenerateConfigTaskListCompletedEventHandler GenerateConfigTaskListCompleted;
        
        public event GenerateHostProfileTaskList_TaskCompletedEventHandler GenerateHostProfileTaskList_TaskCompleted;
        
        public event QueryHostProfileMetadataCompletedEventHandler QueryHostProfileMetadataCompleted;
        
        public event QueryProfileStructureCompletedEventHandler QueryProfileStructureCompleted;
        
        public event CreateDefaultProfileCompletedEventHandler CreateDefaultProfileCompleted;
        
        public event UpdateAnswerFile_TaskCompletedEventHandler UpdateAnswerFile_TaskCompleted;
        
        public event RetrieveAnswerFileCompletedEventHandler RetrieveAnswerFileCompleted;
        
        public event RetrieveAnswerFileForProfileCompletedEventHandler RetrieveAnswerFileForProfileCompleted;
        
        public event ExportAnswerFile_TaskCompletedEventHandler ExportAnswerFile_TaskCompleted;
        
        public event CheckAnswerFileStatus_TaskCompletedEventHandler CheckAnswerFileStatus_TaskCompleted;
        
        /// <summary>
        /// Each new event added here needs a delegate type with the matching
        /// ...CompletedEventHandler name in the Vim25Api namespace, or an accessible using, or the
        /// class no longer compiles.
        /// </summary>
        public event QueryAnswerFileStatusCompletedEventHandler QueryAnswerFileStatusCompleted;
    }
}
