namespace Vim25Api {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    using Microsoft.Web.Services3;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="VimBinding", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="Vim25Service.XmlSerializers")]
    public partial class VimService : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        public event AutoStartPowerOnCompletedEventHandler AutoStartPowerOnCompleted;

        public event AutoStartPowerOffCompletedEventHandler AutoStartPowerOffCompleted;

        public event QueryBootDevicesCompletedEventHandler QueryBootDevicesCompleted;

        public event UpdateBootDeviceCompletedEventHandler UpdateBootDeviceCompleted;

        public event ConfigureHostCache_TaskCompletedEventHandler ConfigureHostCache_TaskCompleted;

        public event EnableHyperThreadingCompletedEventHandler EnableHyperThreadingCompleted;

        public event DisableHyperThreadingCompletedEventHandler DisableHyperThreadingCompleted;

        public event SearchDatastore_TaskCompletedEventHandler SearchDatastore_TaskCompleted;

        public event SearchDatastoreSubFolders_TaskCompletedEventHandler SearchDatastoreSubFolders_TaskCompleted;

        public event DeleteFileCompletedEventHandler DeleteFileCompleted;

        public event UpdateLocalSwapDatastoreCompletedEventHandler UpdateLocalSwapDatastoreCompleted;

        public event QueryAvailableDisksForVmfsCompletedEventHandler QueryAvailableDisksForVmfsCompleted;

        public event QueryVmfsDatastoreCreateOptionsCompletedEventHandler QueryVmfsDatastoreCreateOptionsCompleted;

        public event CreateVmfsDatastoreCompletedEventHandler CreateVmfsDatastoreCompleted;

        public event QueryVmfsDatastoreExtendOptionsCompletedEventHandler QueryVmfsDatastoreExtendOptionsCompleted;

        public event QueryVmfsDatastoreExpandOptionsCompletedEventHandler QueryVmfsDatastoreExpandOptionsCompleted;

        public event ExtendVmfsDatastoreCompletedEventHandler ExtendVmfsDatastoreCompleted;

        public event ExpandVmfsDatastoreCompletedEventHandler ExpandVmfsDatastoreCompleted;

        public event CreateNasDatastoreCompletedEventHandler CreateNasDatastoreCompleted;

        public event CreateLocalDatastoreCompletedEventHandler CreateLocalDatastoreCompleted;

        public event RemoveDatastoreCompletedEventHandler RemoveDatastoreCompleted;

        public event ConfigureDatastorePrincipalCompletedEventHandler ConfigureDatastorePrincipalCompleted;

        public event QueryUnresolvedVmfsVolumesCompletedEventHandler QueryUnresolvedVmfsVolumesCompleted;

        public event ResignatureUnresolvedVmfsVolume_TaskCompletedEventHandler ResignatureUnresolvedVmfsVolume_TaskCompleted;

        public event UpdateDateTimeConfigCompletedEventHandler UpdateDateTimeConfigCompleted;

        public event QueryAvailableTimeZonesCompletedEventHandler QueryAvailableTimeZonesCompleted;

        public event QueryDateTimeCompletedEventHandler QueryDateTimeCompleted;

        public event UpdateDateTimeCompletedEventHandler UpdateDateTimeCompleted;

        public event RefreshDateTimeSystemCompletedEventHandler RefreshDateTimeSystemCompleted;

        public event QueryAvailablePartitionCompletedEventHandler QueryAvailablePartitionCompleted;

        public event SelectActivePartitionCompletedEventHandler SelectActivePartitionCompleted;

        public event QueryPartitionCreateOptionsCompletedEventHandler QueryPartitionCreateOptionsCompleted;

        public event QueryPartitionCreateDescCompletedEventHandler QueryPartitionCreateDescCompleted;

        public event CreateDiagnosticPartitionCompletedEventHandler CreateDiagnosticPartitionCompleted;

        public event EsxAgentHostManagerUpdateConfigCompletedEventHandler EsxAgentHostManagerUpdateConfigCompleted;

        public event UpdateDefaultPolicyCompletedEventHandler UpdateDefaultPolicyCompleted;

        public event EnableRulesetCompletedEventHandler EnableRulesetCompleted;

        public event DisableRulesetCompletedEventHandler DisableRulesetCompleted;

        public event UpdateRulesetCompletedEventHandler UpdateRulesetCompleted;

        public event RefreshFirewallCompletedEventHandler RefreshFirewallCompleted;

        public event ResetFirmwareToFactoryDefaultsCompletedEventHandler ResetFirmwareToFactoryDefaultsCompleted;

        public event BackupFirmwareConfigurationCompletedEventHandler BackupFirmwareConfigurationCompleted;

        public event QueryFirmwareConfigUploadURLCompletedEventHandler QueryFirmwareConfigUploadURLCompleted;

        public event RestoreFirmwareConfigurationCompletedEventHandler RestoreFirmwareConfigurationCompleted;

        public event RefreshGraphicsManagerCompletedEventHandler RefreshGraphicsManagerCompleted;

        public event IsSharedGraphicsActiveCompletedEventHandler IsSharedGraphicsActiveCompleted;

        public event RefreshHealthStatusSystemCompletedEventHandler RefreshHealthStatusSystemCompleted;

        public event ResetSystemHealthInfoCompletedEventHandler ResetSystemHealthInfoCompleted;

        public event HostImageConfigGetAcceptanceCompletedEventHandler HostImageConfigGetAcceptanceCompleted;

        public event HostImageConfigGetProfileCompletedEventHandler HostImageConfigGetProfileCompleted;

        public event UpdateHostImageAcceptanceLevelCompletedEventHandler UpdateHostImageAcceptanceLevelCompleted;

        public event QueryVnicStatusCompletedEventHandler QueryVnicStatusCompleted;

        public event QueryPnicStatusCompletedEventHandler QueryPnicStatusCompleted;

        public event QueryBoundVnicsCompletedEventHandler QueryBoundVnicsCompleted;

        public event QueryCandidateNicsCompletedEventHandler QueryCandidateNicsCompleted;

        public event BindVnicCompletedEventHandler BindVnicCompleted;

        public event UnbindVnicCompletedEventHandler UnbindVnicCompleted;

        public event QueryMigrationDependenciesCompletedEventHandler QueryMigrationDependenciesCompleted;

        public event QueryModulesCompletedEventHandler QueryModulesCompleted;

        public event UpdateModuleOptionStringCompletedEventHandler UpdateModuleOptionStringCompleted;

        public event QueryConfiguredModuleOptionStringCompletedEventHandler QueryConfiguredModuleOptionStringCompleted;

        public event CreateUserCompletedEventHandler CreateUserCompleted;

        public event UpdateUserCompletedEventHandler UpdateUserCompleted;

        public event CreateGroupCompletedEventHandler CreateGroupCompleted;

        public event RemoveUserCompletedEventHandler RemoveUserCompleted;

        public event RemoveGroupCompletedEventHandler RemoveGroupCompleted;

        public event AssignUserToGroupCompletedEventHandler AssignUserToGroupCompleted;

        public event UnassignUserFromGroupCompletedEventHandler UnassignUserFromGroupCompleted;

        public event ReconfigureServiceConsoleReservationCompletedEventHandler ReconfigureServiceConsoleReservationCompleted;

        public event ReconfigureVirtualMachineReservationCompletedEventHandler ReconfigureVirtualMachineReservationCompleted;

        public event UpdateNetworkConfigCompletedEventHandler UpdateNetworkConfigCompleted;
    }
}
#pragma warning restore 1591
