/*
 * Declares one completion event for each remote operation of the client class, covering
 * distributed switches and port groups, configuration queries, extensions, datastore files,
 * folders, clusters, collectors, hosts and HttpNfcLease objects. Each event has its own handler
 * delegate type, named as the event name plus EventHandler, so a subscriber attaches a method with
 * a matching signature using += and detaches it with -=. VimService is partial and derives from
 * the Web Services Enhancements 3.0 client protocol, so these declarations join the class's other
 * members into one type. Only code inside the class can raise these events. Outside code can only
 * subscribe or unsubscribe.
 */
namespace Vim25Api {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class VimService : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        /// <summary>
        /// An event with no subscribers holds null, so any code that raises it must test for null
        /// first. If the same handler is attached twice, it runs twice per completion, and a single
        /// -= removes only the copy attached last.
        /// </summary>
        public event AddDVPortgroup_TaskCompletedEventHandler AddDVPortgroup_TaskCompleted;
        
        public event MoveDVPort_TaskCompletedEventHandler MoveDVPort_TaskCompleted;
        
        public event UpdateDvsCapabilityCompletedEventHandler UpdateDvsCapabilityCompleted;
        
        public event ReconfigureDVPort_TaskCompletedEventHandler ReconfigureDVPort_TaskCompleted;
        
        public event RefreshDVPortStateCompletedEventHandler RefreshDVPortStateCompleted;
        
        public event RectifyDvsHost_TaskCompletedEventHandler RectifyDvsHost_TaskCompleted;
        
        public event UpdateNetworkResourcePoolCompletedEventHandler UpdateNetworkResourcePoolCompleted;
        
        public event AddNetworkResourcePoolCompletedEventHandler AddNetworkResourcePoolCompleted;
        
        public event RemoveNetworkResourcePoolCompletedEventHandler RemoveNetworkResourcePoolCompleted;
        
        public event EnableNetworkResourceManagementCompletedEventHandler EnableNetworkResourceManagementCompleted;
        
        public event DVSRollback_TaskCompletedEventHandler DVSRollback_TaskCompleted;
        
        /// <summary>
        /// Each event can hold any number of handlers. A subscriber that needs only one operation's
        /// result attaches to that operation's event alone, because the events share no delegate
        /// list.
        /// </summary>
        public event CreateDVPortgroup_TaskCompletedEventHandler CreateDVPortgroup_TaskCompleted;
        
        public event UpdateDVSHealthCheckConfig_TaskCompletedEventHandler UpdateDVSHealthCheckConfig_TaskCompleted;
        
        public event LookupDvPortGroupCompletedEventHandler LookupDvPortGroupCompleted;
        
        public event QueryConfigOptionDescriptorCompletedEventHandler QueryConfigOptionDescriptorCompleted;
        
        public event QueryConfigOptionCompletedEventHandler QueryConfigOptionCompleted;
        
        public event QueryConfigTargetCompletedEventHandler QueryConfigTargetCompleted;
        
        public event QueryTargetCapabilitiesCompletedEventHandler QueryTargetCapabilitiesCompleted;
        
        /// <summary>
        /// The lowercase name setCustomValueCompleted is the member's real name. C# names are
        /// case-sensitive, so subscribers must write it exactly as declared, or the code will not
        /// compile.
        /// </summary>
        public event setCustomValueCompletedEventHandler setCustomValueCompleted;
        
        public event UnregisterExtensionCompletedEventHandler UnregisterExtensionCompleted;
        
        public event FindExtensionCompletedEventHandler FindExtensionCompleted;
        
        public event RegisterExtensionCompletedEventHandler RegisterExtensionCompleted;
        
        public event UpdateExtensionCompletedEventHandler UpdateExtensionCompleted;
        
        public event GetPublicKeyCompletedEventHandler GetPublicKeyCompleted;
        
        public event SetPublicKeyCompletedEventHandler SetPublicKeyCompleted;
        
        public event SetExtensionCertificateCompletedEventHandler SetExtensionCertificateCompleted;
        
        public event QueryManagedByCompletedEventHandler QueryManagedByCompleted;
        
        public event QueryExtensionIpAllocationUsageCompletedEventHandler QueryExtensionIpAllocationUsageCompleted;
        
        /// <summary>
        /// Handlers of one event run in the order they were attached. If one of them throws, the
        /// handlers after it do not run for that completion.
        /// </summary>
        public event MoveDatastoreFile_TaskCompletedEventHandler MoveDatastoreFile_TaskCompleted;
        
        public event CopyDatastoreFile_TaskCompletedEventHandler CopyDatastoreFile_TaskCompleted;
        
        public event DeleteDatastoreFile_TaskCompletedEventHandler DeleteDatastoreFile_TaskCompleted;
        
        public event MakeDirectoryCompletedEventHandler MakeDirectoryCompleted;
        
        public event ChangeOwnerCompletedEventHandler ChangeOwnerCompleted;
        
        public event CreateFolderCompletedEventHandler CreateFolderCompleted;
        
        public event MoveIntoFolder_TaskCompletedEventHandler MoveIntoFolder_TaskCompleted;
        
        public event CreateVM_TaskCompletedEventHandler CreateVM_TaskCompleted;
        
        public event RegisterVM_TaskCompletedEventHandler RegisterVM_TaskCompleted;
        
        public event CreateClusterCompletedEventHandler CreateClusterCompleted;
        
        public event CreateClusterExCompletedEventHandler CreateClusterExCompleted;
        
        public event AddStandaloneHost_TaskCompletedEventHandler AddStandaloneHost_TaskCompleted;
        
        public event CreateDatacenterCompletedEventHandler CreateDatacenterCompleted;
        
        public event UnregisterAndDestroy_TaskCompletedEventHandler UnregisterAndDestroy_TaskCompleted;
        
        public event CreateDVS_TaskCompletedEventHandler CreateDVS_TaskCompleted;
        
        public event CreateStoragePodCompletedEventHandler CreateStoragePodCompleted;
        
        /// <summary>
        /// Raising an event invokes its delegate list as it stands at that moment. A handler
        /// attached with += after the event has already been raised does not receive that earlier
        /// completion.
        /// </summary>
        public event SetCollectorPageSizeCompletedEventHandler SetCollectorPageSizeCompleted;
        
        public event RewindCollectorCompletedEventHandler RewindCollectorCompleted;
        
        public event ResetCollectorCompletedEventHandler ResetCollectorCompleted;
        
        public event DestroyCollectorCompletedEventHandler DestroyCollectorCompleted;
        
        public event QueryTpmAttestationReportCompletedEventHandler QueryTpmAttestationReportCompleted;
        
        public event QueryHostConnectionInfoCompletedEventHandler QueryHostConnectionInfoCompleted;
        
        public event UpdateSystemResourcesCompletedEventHandler UpdateSystemResourcesCompleted;
        
        public event UpdateSystemSwapConfigurationCompletedEventHandler UpdateSystemSwapConfigurationCompleted;
        
        public event ReconnectHost_TaskCompletedEventHandler ReconnectHost_TaskCompleted;
        
        /// <summary>
        /// Removing a handler that was never attached leaves the event unchanged and throws
        /// nothing. Code can therefore detach defensively without first checking whether it
        /// subscribed.
        /// </summary>
        public event DisconnectHost_TaskCompletedEventHandler DisconnectHost_TaskCompleted;
        
        public event EnterMaintenanceMode_TaskCompletedEventHandler EnterMaintenanceMode_TaskCompleted;
        
        public event ExitMaintenanceMode_TaskCompletedEventHandler ExitMaintenanceMode_TaskCompleted;
        
        public event RebootHost_TaskCompletedEventHandler RebootHost_TaskCompleted;
        
        public event ShutdownHost_TaskCompletedEventHandler ShutdownHost_TaskCompleted;
        
        public event PowerDownHostToStandBy_TaskCompletedEventHandler PowerDownHostToStandBy_TaskCompleted;
        
        public event PowerUpHostFromStandBy_TaskCompletedEventHandler PowerUpHostFromStandBy_TaskCompleted;
        
        /// <summary>
        /// QueryMemoryOverheadCompleted and QueryMemoryOverheadExCompleted are separate events with
        /// separate handler types. A handler attached to one is never invoked for the other.
        /// </summary>
        public event QueryMemoryOverheadCompletedEventHandler QueryMemoryOverheadCompleted;
        
        public event QueryMemoryOverheadExCompletedEventHandler QueryMemoryOverheadExCompleted;
        
        public event ReconfigureHostForDAS_TaskCompletedEventHandler ReconfigureHostForDAS_TaskCompleted;
        
        public event UpdateFlagsCompletedEventHandler UpdateFlagsCompleted;
        
        public event EnterLockdownModeCompletedEventHandler EnterLockdownModeCompleted;
        
        public event ExitLockdownModeCompletedEventHandler ExitLockdownModeCompleted;
        
        public event AcquireCimServicesTicketCompletedEventHandler AcquireCimServicesTicketCompleted;
        
        public event UpdateIpmiCompletedEventHandler UpdateIpmiCompleted;
        
        public event RetrieveHardwareUptimeCompletedEventHandler RetrieveHardwareUptimeCompleted;
        
        /// <summary>
        /// Each attached handler keeps a reference from this client to the handler's target object.
        /// That object stays reachable for as long as the client is reachable, unless the handler
        /// is removed with -=.
        /// </summary>
        public event HttpNfcLeaseGetManifestCompletedEventHandler HttpNfcLeaseGetManifestCompleted;
        
        public event HttpNfcLeaseCompleteCompletedEventHandler HttpNfcLeaseCompleteCompleted;
        
        /// <summary>
        /// A subscriber must use the handler type paired with its event. The paired types are
        /// distinct delegate types even where their signatures look alike, so a handler of one type
        /// cannot be added to another event without wrapping it.
        /// </summary>
        public event HttpNfcLeaseAbortCompletedEventHandler HttpNfcLeaseAbortCompleted;
    }
}
