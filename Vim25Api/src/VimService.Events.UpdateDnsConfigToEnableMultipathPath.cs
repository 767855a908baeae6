/*
 * Gives callers of the VimService proxy one notification per asynchronous host operation, so code
 * that starts an operation can learn its outcome without blocking on it. Each member is a
 * field-like event: code outside the class can only attach or detach handlers with += and -=,
 * while raising it is limited to code inside VimService, which may sit in any part of this partial
 * class. Every event starts as null and stays null until a handler is attached, so whatever raises
 * one has to check for null first. The events are instance members, so handlers attached on one
 * proxy are never called for another.
 */
namespace Vim25Api {
    using System.Web.Services;
    using System.Xml.Serialization;
    using Microsoft.Web.Services3;

    
    public partial class VimService : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        /// <summary>
        /// Attaching the same handler twice makes it run twice on each completion, and a single -=
        /// removes only one of those attachments.
        /// </summary>
        public event UpdateDnsConfigCompletedEventHandler UpdateDnsConfigCompleted;
        
        /// <summary>
        /// This event is separate from UpdateConsoleIpRouteConfigCompleted and
        /// UpdateIpRouteTableConfigCompleted. A handler on this one is not called when either of
        /// those finishes, so code waiting on all three must subscribe to each.
        /// </summary>
        public event UpdateIpRouteConfigCompletedEventHandler UpdateIpRouteConfigCompleted;
        
        public event UpdateConsoleIpRouteConfigCompletedEventHandler UpdateConsoleIpRouteConfigCompleted;
        
        /// <summary>
        /// Handlers run in the order they were attached, because the event holds a multicast
        /// delegate. If one handler throws, the handlers after it in the list are not called for
        /// that completion.
        /// </summary>
        public event UpdateIpRouteTableConfigCompletedEventHandler UpdateIpRouteTableConfigCompleted;
        
        /// <summary>
        /// Add, remove and update of a virtual switch each have their own event. Nothing here ties
        /// them together, so a caller that chains these operations must subscribe to each one it
        /// needs.
        /// </summary>
        public event AddVirtualSwitchCompletedEventHandler AddVirtualSwitchCompleted;
        
        public event RemoveVirtualSwitchCompletedEventHandler RemoveVirtualSwitchCompleted;
        
        public event UpdateVirtualSwitchCompletedEventHandler UpdateVirtualSwitchCompleted;
        
        public event AddPortGroupCompletedEventHandler AddPortGroupCompleted;
        
        public event RemovePortGroupCompletedEventHandler RemovePortGroupCompleted;
        
        public event UpdatePortGroupCompletedEventHandler UpdatePortGroupCompleted;
        
        public event UpdatePhysicalNicLinkSpeedCompletedEventHandler UpdatePhysicalNicLinkSpeedCompleted;
        
        public event QueryNetworkHintCompletedEventHandler QueryNetworkHintCompleted;
        
        public event AddVirtualNicCompletedEventHandler AddVirtualNicCompleted;
        
        public event RemoveVirtualNicCompletedEventHandler RemoveVirtualNicCompleted;
        
        public event UpdateVirtualNicCompletedEventHandler UpdateVirtualNicCompleted;
        
        public event AddServiceConsoleVirtualNicCompletedEventHandler AddServiceConsoleVirtualNicCompleted;
        
        public event RemoveServiceConsoleVirtualNicCompletedEventHandler RemoveServiceConsoleVirtualNicCompleted;
        
        public event UpdateServiceConsoleVirtualNicCompletedEventHandler UpdateServiceConsoleVirtualNicCompleted;
        
        public event RestartServiceConsoleVirtualNicCompletedEventHandler RestartServiceConsoleVirtualNicCompleted;
        
        public event RefreshNetworkSystemCompletedEventHandler RefreshNetworkSystemCompleted;
        
        /// <summary>
        /// Each patch operation raises its own event. The V2 variants are distinct members, so a
        /// handler on ScanHostPatch_TaskCompleted is not called for ScanHostPatchV2_Task, and the
        /// same holds for InstallHostPatch_TaskCompleted and InstallHostPatchV2_TaskCompleted.
        /// </summary>
        public event CheckHostPatch_TaskCompletedEventHandler CheckHostPatch_TaskCompleted;
        
        public event ScanHostPatch_TaskCompletedEventHandler ScanHostPatch_TaskCompleted;
        
        public event ScanHostPatchV2_TaskCompletedEventHandler ScanHostPatchV2_TaskCompleted;
        
        public event StageHostPatch_TaskCompletedEventHandler StageHostPatch_TaskCompleted;
        
        public event InstallHostPatch_TaskCompletedEventHandler InstallHostPatch_TaskCompleted;
        
        public event InstallHostPatchV2_TaskCompletedEventHandler InstallHostPatchV2_TaskCompleted;
        
        public event UninstallHostPatch_TaskCompletedEventHandler UninstallHostPatch_TaskCompleted;
        
        public event QueryHostPatch_TaskCompletedEventHandler QueryHostPatch_TaskCompleted;
        
        /// <summary>
        /// Despite its general name, this event is separate from RefreshServicesCompleted and
        /// RefreshNetworkSystemCompleted, and subscribing to it does not deliver those completions.
        /// </summary>
        public event RefreshCompletedEventHandler RefreshCompleted;
        
        public event UpdatePassthruConfigCompletedEventHandler UpdatePassthruConfigCompleted;
        
        public event ConfigurePowerPolicyCompletedEventHandler ConfigurePowerPolicyCompleted;
        
        public event UpdateServicePolicyCompletedEventHandler UpdateServicePolicyCompleted;
        
        public event StartServiceCompletedEventHandler StartServiceCompleted;
        
        public event StopServiceCompletedEventHandler StopServiceCompleted;
        
        public event RestartServiceCompletedEventHandler RestartServiceCompleted;
        
        public event UninstallServiceCompletedEventHandler UninstallServiceCompleted;
        
        public event RefreshServicesCompletedEventHandler RefreshServicesCompleted;
        
        public event ReconfigureSnmpAgentCompletedEventHandler ReconfigureSnmpAgentCompleted;
        
        public event SendTestNotificationCompletedEventHandler SendTestNotificationCompleted;
        
        public event RetrieveDiskPartitionInfoCompletedEventHandler RetrieveDiskPartitionInfoCompleted;
        
        public event ComputeDiskPartitionInfoCompletedEventHandler ComputeDiskPartitionInfoCompleted;
        
        public event ComputeDiskPartitionInfoForResizeCompletedEventHandler ComputeDiskPartitionInfoForResizeCompleted;
        
        public event UpdateDiskPartitionsCompletedEventHandler UpdateDiskPartitionsCompleted;
        
        /// <summary>
        /// Detaching a handler that was never attached leaves the event unchanged and does not
        /// throw, so cleanup code can call -= without tracking what it added.
        /// </summary>
        public event FormatVmfsCompletedEventHandler FormatVmfsCompleted;
        
        public event MountVmfsVolumeCompletedEventHandler MountVmfsVolumeCompleted;
        
        public event UnmountVmfsVolumeCompletedEventHandler UnmountVmfsVolumeCompleted;
        
        public event DeleteVmfsVolumeStateCompletedEventHandler DeleteVmfsVolumeStateCompleted;
        
        public event RescanVmfsCompletedEventHandler RescanVmfsCompleted;
        
        public event AttachVmfsExtentCompletedEventHandler AttachVmfsExtentCompleted;
        
        public event ExpandVmfsExtentCompletedEventHandler ExpandVmfsExtentCompleted;
        
        public event UpgradeVmfsCompletedEventHandler UpgradeVmfsCompleted;
        
        public event UpgradeVmLayoutCompletedEventHandler UpgradeVmLayoutCompleted;
        
        public event QueryUnresolvedVmfsVolumeCompletedEventHandler QueryUnresolvedVmfsVolumeCompleted;
        
        public event ResolveMultipleUnresolvedVmfsVolumesCompletedEventHandler ResolveMultipleUnresolvedVmfsVolumesCompleted;
        
        /// <summary>
        /// This event is a separate member from ResolveMultipleUnresolvedVmfsVolumesCompleted. A
        /// handler on only one of the two misses completions of the other operation.
        /// </summary>
        public event ResolveMultipleUnresolvedVmfsVolumesEx_TaskCompletedEventHandler ResolveMultipleUnresolvedVmfsVolumesEx_TaskCompleted;
        
        public event UnmountForceMountedVmfsVolumeCompletedEventHandler UnmountForceMountedVmfsVolumeCompleted;
        
        public event RescanHbaCompletedEventHandler RescanHbaCompleted;
        
        public event RescanAllHbaCompletedEventHandler RescanAllHbaCompleted;
        
        /// <summary>
        /// The software iSCSI adapter's settings (discovery, authentication, digest, advanced
        /// options, IP, name and alias) each report through their own event. A caller that updates
        /// several of them must subscribe to every matching event.
        /// </summary>
        public event UpdateSoftwareInternetScsiEnabledCompletedEventHandler UpdateSoftwareInternetScsiEnabledCompleted;
        
        public event UpdateInternetScsiDiscoveryPropertiesCompletedEventHandler UpdateInternetScsiDiscoveryPropertiesCompleted;
        
        public event UpdateInternetScsiAuthenticationPropertiesCompletedEventHandler UpdateInternetScsiAuthenticationPropertiesCompleted;
        
        public event UpdateInternetScsiDigestPropertiesCompletedEventHandler UpdateInternetScsiDigestPropertiesCompleted;
        
        public event UpdateInternetScsiAdvancedOptionsCompletedEventHandler UpdateInternetScsiAdvancedOptionsCompleted;
        
        public event UpdateInternetScsiIPPropertiesCompletedEventHandler UpdateInternetScsiIPPropertiesCompleted;
        
        public event UpdateInternetScsiNameCompletedEventHandler UpdateInternetScsiNameCompleted;
        
        public event UpdateInternetScsiAliasCompletedEventHandler UpdateInternetScsiAliasCompleted;
        
        /// <summary>
        /// Send targets and static targets have separate add and remove events, so handlers for one
        /// kind of target are never called for the other.
        /// </summary>
        public event AddInternetScsiSendTargetsCompletedEventHandler AddInternetScsiSendTargetsCompleted;
        
        public event RemoveInternetScsiSendTargetsCompletedEventHandler RemoveInternetScsiSendTargetsCompleted;
        
        public event AddInternetScsiStaticTargetsCompletedEventHandler AddInternetScsiStaticTargetsCompleted;
        
        public event RemoveInternetScsiStaticTargetsCompletedEventHandler RemoveInternetScsiStaticTargetsCompleted;
        
        /// <summary>
        /// A proxy keeps every attached handler, and through it the handler's target object,
        /// reachable until the handler is removed. Handlers attached to a long-lived proxy should
        /// therefore be detached with -= once they are no longer needed.
        /// </summary>
        public event EnableMultipathPathCompletedEventHandler EnableMultipathPathCompleted;
    }
}
