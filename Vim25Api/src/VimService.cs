namespace Vim25Api
{
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="VimBinding", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="Vim25Service.XmlSerializers")]
    public partial class VimService : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback DestroyPropertyFilterOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateFilterOperationCompleted;
        
        private System.Threading.SendOrPostCallback RetrievePropertiesOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckForUpdatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback WaitForUpdatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelWaitForUpdatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback WaitForUpdatesExOperationCompleted;
        
        private System.Threading.SendOrPostCallback RetrievePropertiesExOperationCompleted;
        
        private System.Threading.SendOrPostCallback ContinueRetrievePropertiesExOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelRetrievePropertiesExOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreatePropertyCollectorOperationCompleted;
        
        private System.Threading.SendOrPostCallback DestroyPropertyCollectorOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddAuthorizationRoleOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveAuthorizationRoleOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateAuthorizationRoleOperationCompleted;
        
        private System.Threading.SendOrPostCallback MergePermissionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback RetrieveRolePermissionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback RetrieveEntityPermissionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback RetrieveAllPermissionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetEntityPermissionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ResetEntityPermissionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveEntityPermissionOperationCompleted;
        
        private System.Threading.SendOrPostCallback HasPrivilegeOnEntityOperationCompleted;
        
        private System.Threading.SendOrPostCallback HasPrivilegeOnEntitiesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReconfigureCluster_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback ApplyRecommendationOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelRecommendationOperationCompleted;
        
        private System.Threading.SendOrPostCallback RecommendHostsForVmOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddHost_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback MoveInto_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback MoveHostInto_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback RefreshRecommendationOperationCompleted;
        
        private System.Threading.SendOrPostCallback RetrieveDasAdvancedRuntimeInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClusterEnterMaintenanceModeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReconfigureComputeResource_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddCustomFieldDefOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveCustomFieldDefOperationCompleted;
        
        private System.Threading.SendOrPostCallback RenameCustomFieldDefOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetFieldOperationCompleted;
        
        private System.Threading.SendOrPostCallback DoesCustomizationSpecExistOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomizationSpecOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateCustomizationSpecOperationCompleted;
        
        private System.Threading.SendOrPostCallback OverwriteCustomizationSpecOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteCustomizationSpecOperationCompleted;
        
        private System.Threading.SendOrPostCallback DuplicateCustomizationSpecOperationCompleted;
        
        private System.Threading.SendOrPostCallback RenameCustomizationSpecOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomizationSpecItemToXmlOperationCompleted;
        
        private System.Threading.SendOrPostCallback XmlToCustomizationSpecItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckCustomizationResourcesOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryConnectionInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback PowerOnMultiVM_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback queryDatacenterConfigOptionDescriptorOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReconfigureDatacenter_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback RefreshDatastoreOperationCompleted;
        
        private System.Threading.SendOrPostCallback RefreshDatastoreStorageInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateVirtualMachineFiles_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback RenameDatastoreOperationCompleted;
        
        private System.Threading.SendOrPostCallback DestroyDatastoreOperationCompleted;
        
        private System.Threading.SendOrPostCallback DatastoreEnterMaintenanceModeOperationCompleted;
        
        private System.Threading.SendOrPostCallback DatastoreExitMaintenanceMode_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateDirectoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteDirectoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryDescriptionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback BrowseDiagnosticLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenerateLogBundles_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback FetchDVPortKeysOperationCompleted;
        
        private System.Threading.SendOrPostCallback FetchDVPortsOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryUsedVlanIdInDvsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReconfigureDvs_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback PerformDvsProductSpecOperation_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback MergeDvs_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddDVPortgroup_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback MoveDVPort_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDvsCapabilityOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReconfigureDVPort_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback RefreshDVPortStateOperationCompleted;
        
        private System.Threading.SendOrPostCallback RectifyDvsHost_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateNetworkResourcePoolOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddNetworkResourcePoolOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveNetworkResourcePoolOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnableNetworkResourceManagementOperationCompleted;
        
        private System.Threading.SendOrPostCallback DVSRollback_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateDVPortgroup_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDVSHealthCheckConfig_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback LookupDvPortGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryConfigOptionDescriptorOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryConfigOptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryConfigTargetOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryTargetCapabilitiesOperationCompleted;
        
        private System.Threading.SendOrPostCallback setCustomValueOperationCompleted;
        
        private System.Threading.SendOrPostCallback UnregisterExtensionOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindExtensionOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegisterExtensionOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateExtensionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPublicKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetPublicKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetExtensionCertificateOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryManagedByOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryExtensionIpAllocationUsageOperationCompleted;
        
        private System.Threading.SendOrPostCallback MoveDatastoreFile_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback CopyDatastoreFile_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteDatastoreFile_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback MakeDirectoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChangeOwnerOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateFolderOperationCompleted;
        
        private System.Threading.SendOrPostCallback MoveIntoFolder_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateVM_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegisterVM_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateClusterOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateClusterExOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddStandaloneHost_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateDatacenterOperationCompleted;
        
        private System.Threading.SendOrPostCallback UnregisterAndDestroy_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateDVS_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateStoragePodOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetCollectorPageSizeOperationCompleted;

        private System.Threading.SendOrPostCallback RewindCollectorOperationCompleted;

        private System.Threading.SendOrPostCallback ResetCollectorOperationCompleted;

        private System.Threading.SendOrPostCallback DestroyCollectorOperationCompleted;

        private System.Threading.SendOrPostCallback QueryTpmAttestationReportOperationCompleted;

        private System.Threading.SendOrPostCallback QueryHostConnectionInfoOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateSystemResourcesOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateSystemSwapConfigurationOperationCompleted;

        private System.Threading.SendOrPostCallback ReconnectHost_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback DisconnectHost_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback EnterMaintenanceMode_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback ExitMaintenanceMode_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback RebootHost_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback ShutdownHost_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback PowerDownHostToStandBy_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback PowerUpHostFromStandBy_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback QueryMemoryOverheadOperationCompleted;

        private System.Threading.SendOrPostCallback QueryMemoryOverheadExOperationCompleted;

        private System.Threading.SendOrPostCallback ReconfigureHostForDAS_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateFlagsOperationCompleted;

        private System.Threading.SendOrPostCallback EnterLockdownModeOperationCompleted;

        private System.Threading.SendOrPostCallback ExitLockdownModeOperationCompleted;

        private System.Threading.SendOrPostCallback AcquireCimServicesTicketOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateIpmiOperationCompleted;

        private System.Threading.SendOrPostCallback RetrieveHardwareUptimeOperationCompleted;

        private System.Threading.SendOrPostCallback HttpNfcLeaseGetManifestOperationCompleted;

        private System.Threading.SendOrPostCallback HttpNfcLeaseCompleteOperationCompleted;

        private System.Threading.SendOrPostCallback HttpNfcLeaseAbortOperationCompleted;

        private System.Threading.SendOrPostCallback HttpNfcLeaseProgressOperationCompleted;

        private System.Threading.SendOrPostCallback QueryIpPoolsOperationCompleted;

        private System.Threading.SendOrPostCallback CreateIpPoolOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateIpPoolOperationCompleted;

        private System.Threading.SendOrPostCallback DestroyIpPoolOperationCompleted;

        private System.Threading.SendOrPostCallback AllocateIpv4AddressOperationCompleted;

        private System.Threading.SendOrPostCallback AllocateIpv6AddressOperationCompleted;

        private System.Threading.SendOrPostCallback ReleaseIpAllocationOperationCompleted;

        private System.Threading.SendOrPostCallback QueryIPAllocationsOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateAssignedLicenseOperationCompleted;

        private System.Threading.SendOrPostCallback RemoveAssignedLicenseOperationCompleted;

        private System.Threading.SendOrPostCallback QueryAssignedLicensesOperationCompleted;

        private System.Threading.SendOrPostCallback QuerySupportedFeaturesOperationCompleted;

        private System.Threading.SendOrPostCallback QueryLicenseSourceAvailabilityOperationCompleted;

        private System.Threading.SendOrPostCallback QueryLicenseUsageOperationCompleted;

        private System.Threading.SendOrPostCallback SetLicenseEditionOperationCompleted;

        private System.Threading.SendOrPostCallback CheckLicenseFeatureOperationCompleted;

        private System.Threading.SendOrPostCallback EnableFeatureOperationCompleted;

        private System.Threading.SendOrPostCallback DisableFeatureOperationCompleted;

        private System.Threading.SendOrPostCallback ConfigureLicenseSourceOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateLicenseOperationCompleted;

        private System.Threading.SendOrPostCallback AddLicenseOperationCompleted;

        private System.Threading.SendOrPostCallback RemoveLicenseOperationCompleted;

        private System.Threading.SendOrPostCallback DecodeLicenseOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateLicenseLabelOperationCompleted;

        private System.Threading.SendOrPostCallback RemoveLicenseLabelOperationCompleted;

        private System.Threading.SendOrPostCallback ReloadOperationCompleted;

        private System.Threading.SendOrPostCallback Rename_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback Destroy_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback DestroyNetworkOperationCompleted;

        private System.Threading.SendOrPostCallback ValidateHostOperationCompleted;

        private System.Threading.SendOrPostCallback ParseDescriptorOperationCompleted;

        private System.Threading.SendOrPostCallback CreateImportSpecOperationCompleted;

        private System.Threading.SendOrPostCallback CreateDescriptorOperationCompleted;

        private System.Threading.SendOrPostCallback QueryPerfProviderSummaryOperationCompleted;

        private System.Threading.SendOrPostCallback QueryAvailablePerfMetricOperationCompleted;

        private System.Threading.SendOrPostCallback QueryPerfCounterOperationCompleted;

        private System.Threading.SendOrPostCallback QueryPerfCounterByLevelOperationCompleted;

        private System.Threading.SendOrPostCallback QueryPerfOperationCompleted;

        private System.Threading.SendOrPostCallback QueryPerfCompositeOperationCompleted;

        private System.Threading.SendOrPostCallback CreatePerfIntervalOperationCompleted;

        private System.Threading.SendOrPostCallback RemovePerfIntervalOperationCompleted;

        private System.Threading.SendOrPostCallback UpdatePerfIntervalOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateCounterLevelMappingOperationCompleted;

        private System.Threading.SendOrPostCallback ResetCounterLevelMappingOperationCompleted;

        private System.Threading.SendOrPostCallback EstimateDatabaseSizeOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateConfigOperationCompleted;

        private System.Threading.SendOrPostCallback MoveIntoResourcePoolOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateChildResourceConfigurationOperationCompleted;

        private System.Threading.SendOrPostCallback CreateResourcePoolOperationCompleted;

        private System.Threading.SendOrPostCallback DestroyChildrenOperationCompleted;

        private System.Threading.SendOrPostCallback CreateVAppOperationCompleted;

        private System.Threading.SendOrPostCallback CreateChildVM_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback RegisterChildVM_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback ImportVAppOperationCompleted;

        private System.Threading.SendOrPostCallback QueryResourceConfigOptionOperationCompleted;

        private System.Threading.SendOrPostCallback RefreshRuntimeOperationCompleted;

        private System.Threading.SendOrPostCallback FindByUuidOperationCompleted;

        private System.Threading.SendOrPostCallback FindByDatastorePathOperationCompleted;

        private System.Threading.SendOrPostCallback FindByDnsNameOperationCompleted;

        private System.Threading.SendOrPostCallback FindByIpOperationCompleted;

        private System.Threading.SendOrPostCallback FindByInventoryPathOperationCompleted;

        private System.Threading.SendOrPostCallback FindChildOperationCompleted;

        private System.Threading.SendOrPostCallback FindAllByUuidOperationCompleted;

        private System.Threading.SendOrPostCallback FindAllByDnsNameOperationCompleted;

        private System.Threading.SendOrPostCallback FindAllByIpOperationCompleted;

        private System.Threading.SendOrPostCallback CurrentTimeOperationCompleted;

        private System.Threading.SendOrPostCallback RetrieveServiceContentOperationCompleted;

        private System.Threading.SendOrPostCallback ValidateMigrationOperationCompleted;

        private System.Threading.SendOrPostCallback QueryVMotionCompatibilityOperationCompleted;

        private System.Threading.SendOrPostCallback RetrieveProductComponentsOperationCompleted;

        private System.Threading.SendOrPostCallback QueryServiceListOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateServiceMessageOperationCompleted;

        private System.Threading.SendOrPostCallback LoginByTokenOperationCompleted;

        private System.Threading.SendOrPostCallback LoginOperationCompleted;

        private System.Threading.SendOrPostCallback LoginBySSPIOperationCompleted;

        private System.Threading.SendOrPostCallback LogoutOperationCompleted;

        private System.Threading.SendOrPostCallback AcquireLocalTicketOperationCompleted;

        private System.Threading.SendOrPostCallback AcquireGenericServiceTicketOperationCompleted;

        private System.Threading.SendOrPostCallback TerminateSessionOperationCompleted;

        private System.Threading.SendOrPostCallback SetLocaleOperationCompleted;

        private System.Threading.SendOrPostCallback LoginExtensionBySubjectNameOperationCompleted;

        private System.Threading.SendOrPostCallback LoginExtensionByCertificateOperationCompleted;

        private System.Threading.SendOrPostCallback ImpersonateUserOperationCompleted;

        private System.Threading.SendOrPostCallback SessionIsActiveOperationCompleted;

        private System.Threading.SendOrPostCallback AcquireCloneTicketOperationCompleted;

        private System.Threading.SendOrPostCallback CloneSessionOperationCompleted;

        private System.Threading.SendOrPostCallback ExecuteSimpleCommandOperationCompleted;

        private System.Threading.SendOrPostCallback ConfigureDatastoreIORM_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback QueryIORMConfigOptionOperationCompleted;

        private System.Threading.SendOrPostCallback QueryDatastorePerformanceSummaryOperationCompleted;

        private System.Threading.SendOrPostCallback ApplyStorageDrsRecommendationToPod_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback ApplyStorageDrsRecommendation_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback CancelStorageDrsRecommendationOperationCompleted;

        private System.Threading.SendOrPostCallback RefreshStorageDrsRecommendationOperationCompleted;

        private System.Threading.SendOrPostCallback ConfigureStorageDrsForPod_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback RecommendDatastoresOperationCompleted;

        private System.Threading.SendOrPostCallback CancelTaskOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateProgressOperationCompleted;

        private System.Threading.SendOrPostCallback SetTaskStateOperationCompleted;

        private System.Threading.SendOrPostCallback SetTaskDescriptionOperationCompleted;

        private System.Threading.SendOrPostCallback ReadNextTasksOperationCompleted;

        private System.Threading.SendOrPostCallback ReadPreviousTasksOperationCompleted;

        private System.Threading.SendOrPostCallback CreateCollectorForTasksOperationCompleted;

        private System.Threading.SendOrPostCallback CreateTaskOperationCompleted;

        private System.Threading.SendOrPostCallback RetrieveUserGroupsOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateVAppConfigOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateLinkedChildrenOperationCompleted;

        private System.Threading.SendOrPostCallback CloneVApp_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback ExportVAppOperationCompleted;

        private System.Threading.SendOrPostCallback PowerOnVApp_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback PowerOffVApp_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback SuspendVApp_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback unregisterVApp_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback CreateVirtualDisk_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteVirtualDisk_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback MoveVirtualDisk_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback CopyVirtualDisk_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback ExtendVirtualDisk_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback QueryVirtualDiskFragmentationOperationCompleted;

        private System.Threading.SendOrPostCallback DefragmentVirtualDisk_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback ShrinkVirtualDisk_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback InflateVirtualDisk_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback EagerZeroVirtualDisk_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback ZeroFillVirtualDisk_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback SetVirtualDiskUuidOperationCompleted;

        private System.Threading.SendOrPostCallback QueryVirtualDiskUuidOperationCompleted;

        private System.Threading.SendOrPostCallback QueryVirtualDiskGeometryOperationCompleted;

        private System.Threading.SendOrPostCallback RefreshStorageInfoOperationCompleted;

        private System.Threading.SendOrPostCallback CreateSnapshot_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback RevertToCurrentSnapshot_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback RemoveAllSnapshots_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback ConsolidateVMDisks_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback EstimateStorageForConsolidateSnapshots_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback ReconfigVM_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback UpgradeVM_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback ExtractOvfEnvironmentOperationCompleted;

        private System.Threading.SendOrPostCallback PowerOnVM_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback PowerOffVM_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback SuspendVM_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback ResetVM_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback ShutdownGuestOperationCompleted;
        
        private System.Threading.SendOrPostCallback RebootGuestOperationCompleted;

        private System.Threading.SendOrPostCallback StandbyGuestOperationCompleted;

        private System.Threading.SendOrPostCallback AnswerVMOperationCompleted;

        private System.Threading.SendOrPostCallback CustomizeVM_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback CheckCustomizationSpecOperationCompleted;

        private System.Threading.SendOrPostCallback MigrateVM_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback RelocateVM_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback CloneVM_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback ExportVmOperationCompleted;

        private System.Threading.SendOrPostCallback MarkAsTemplateOperationCompleted;

        private System.Threading.SendOrPostCallback MarkAsVirtualMachineOperationCompleted;

        private System.Threading.SendOrPostCallback UnregisterVMOperationCompleted;

        private System.Threading.SendOrPostCallback ResetGuestInformationOperationCompleted;

        private System.Threading.SendOrPostCallback MountToolsInstallerOperationCompleted;

        private System.Threading.SendOrPostCallback UnmountToolsInstallerOperationCompleted;

        private System.Threading.SendOrPostCallback UpgradeTools_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback AcquireMksTicketOperationCompleted;

        private System.Threading.SendOrPostCallback AcquireTicketOperationCompleted;

        private System.Threading.SendOrPostCallback SetScreenResolutionOperationCompleted;

        private System.Threading.SendOrPostCallback DefragmentAllDisksOperationCompleted;

        private System.Threading.SendOrPostCallback CreateSecondaryVM_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback TurnOffFaultToleranceForVM_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback MakePrimaryVM_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback TerminateFaultTolerantVM_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback DisableSecondaryVM_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback EnableSecondaryVM_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback SetDisplayTopologyOperationCompleted;

        private System.Threading.SendOrPostCallback StartRecording_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback StopRecording_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback StartReplaying_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback StopReplaying_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback PromoteDisks_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback CreateScreenshot_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback QueryChangedDiskAreasOperationCompleted;

        private System.Threading.SendOrPostCallback QueryUnownedFilesOperationCompleted;

        private System.Threading.SendOrPostCallback reloadVirtualMachineFromPath_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback QueryFaultToleranceCompatibilityOperationCompleted;

        private System.Threading.SendOrPostCallback TerminateVMOperationCompleted;

        private System.Threading.SendOrPostCallback RemoveAlarmOperationCompleted;

        private System.Threading.SendOrPostCallback ReconfigureAlarmOperationCompleted;

        private System.Threading.SendOrPostCallback CreateAlarmOperationCompleted;

        private System.Threading.SendOrPostCallback GetAlarmOperationCompleted;

        private System.Threading.SendOrPostCallback AreAlarmActionsEnabledOperationCompleted;

        private System.Threading.SendOrPostCallback EnableAlarmActionsOperationCompleted;

        private System.Threading.SendOrPostCallback GetAlarmStateOperationCompleted;

        private System.Threading.SendOrPostCallback AcknowledgeAlarmOperationCompleted;

        private System.Threading.SendOrPostCallback ReconfigureDVPortgroup_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback DVPortgroupRollback_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback QueryAvailableDvsSpecOperationCompleted;

        private System.Threading.SendOrPostCallback QueryCompatibleHostForNewDvsOperationCompleted;

        private System.Threading.SendOrPostCallback QueryCompatibleHostForExistingDvsOperationCompleted;

        private System.Threading.SendOrPostCallback QueryDvsCompatibleHostSpecOperationCompleted;

        private System.Threading.SendOrPostCallback QueryDvsFeatureCapabilityOperationCompleted;

        private System.Threading.SendOrPostCallback QueryDvsByUuidOperationCompleted;

        private System.Threading.SendOrPostCallback QueryDvsConfigTargetOperationCompleted;

        private System.Threading.SendOrPostCallback QueryDvsCheckCompatibilityOperationCompleted;

        private System.Threading.SendOrPostCallback RectifyDvsOnHost_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback DVSManagerExportEntity_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback DVSManagerImportEntity_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback DVSManagerLookupDvPortGroupOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateDVSLacpGroupConfig_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback ReadNextEventsOperationCompleted;

        private System.Threading.SendOrPostCallback ReadPreviousEventsOperationCompleted;

        private System.Threading.SendOrPostCallback RetrieveArgumentDescriptionOperationCompleted;

        private System.Threading.SendOrPostCallback CreateCollectorForEventsOperationCompleted;

        private System.Threading.SendOrPostCallback LogUserEventOperationCompleted;

        private System.Threading.SendOrPostCallback QueryEventsOperationCompleted;

        private System.Threading.SendOrPostCallback PostEventOperationCompleted;

        private System.Threading.SendOrPostCallback JoinDomain_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback JoinDomainWithCAM_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback ImportCertificateForCAM_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback LeaveCurrentDomain_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback ReconfigureAutostartOperationCompleted;

        private System.Threading.SendOrPostCallback AutoStartPowerOnOperationCompleted;

        private System.Threading.SendOrPostCallback AutoStartPowerOffOperationCompleted;

        private System.Threading.SendOrPostCallback QueryBootDevicesOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateBootDeviceOperationCompleted;

        private System.Threading.SendOrPostCallback ConfigureHostCache_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback EnableHyperThreadingOperationCompleted;

        private System.Threading.SendOrPostCallback DisableHyperThreadingOperationCompleted;

        private System.Threading.SendOrPostCallback SearchDatastore_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback SearchDatastoreSubFolders_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteFileOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateLocalSwapDatastoreOperationCompleted;

        private System.Threading.SendOrPostCallback QueryAvailableDisksForVmfsOperationCompleted;

        private System.Threading.SendOrPostCallback QueryVmfsDatastoreCreateOptionsOperationCompleted;

        private System.Threading.SendOrPostCallback CreateVmfsDatastoreOperationCompleted;

        private System.Threading.SendOrPostCallback QueryVmfsDatastoreExtendOptionsOperationCompleted;

        private System.Threading.SendOrPostCallback QueryVmfsDatastoreExpandOptionsOperationCompleted;

        private System.Threading.SendOrPostCallback ExtendVmfsDatastoreOperationCompleted;

        private System.Threading.SendOrPostCallback ExpandVmfsDatastoreOperationCompleted;

        private System.Threading.SendOrPostCallback CreateNasDatastoreOperationCompleted;

        private System.Threading.SendOrPostCallback CreateLocalDatastoreOperationCompleted;

        private System.Threading.SendOrPostCallback RemoveDatastoreOperationCompleted;

        private System.Threading.SendOrPostCallback ConfigureDatastorePrincipalOperationCompleted;

        private System.Threading.SendOrPostCallback QueryUnresolvedVmfsVolumesOperationCompleted;

        private System.Threading.SendOrPostCallback ResignatureUnresolvedVmfsVolume_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateDateTimeConfigOperationCompleted;

        private System.Threading.SendOrPostCallback QueryAvailableTimeZonesOperationCompleted;

        private System.Threading.SendOrPostCallback QueryDateTimeOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateDateTimeOperationCompleted;

        private System.Threading.SendOrPostCallback RefreshDateTimeSystemOperationCompleted;

        private System.Threading.SendOrPostCallback QueryAvailablePartitionOperationCompleted;

        private System.Threading.SendOrPostCallback SelectActivePartitionOperationCompleted;

        private System.Threading.SendOrPostCallback QueryPartitionCreateOptionsOperationCompleted;

        private System.Threading.SendOrPostCallback QueryPartitionCreateDescOperationCompleted;

        private System.Threading.SendOrPostCallback CreateDiagnosticPartitionOperationCompleted;

        private System.Threading.SendOrPostCallback EsxAgentHostManagerUpdateConfigOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateDefaultPolicyOperationCompleted;

        private System.Threading.SendOrPostCallback EnableRulesetOperationCompleted;

        private System.Threading.SendOrPostCallback DisableRulesetOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateRulesetOperationCompleted;

        private System.Threading.SendOrPostCallback RefreshFirewallOperationCompleted;

        private System.Threading.SendOrPostCallback ResetFirmwareToFactoryDefaultsOperationCompleted;

        private System.Threading.SendOrPostCallback BackupFirmwareConfigurationOperationCompleted;

        private System.Threading.SendOrPostCallback QueryFirmwareConfigUploadURLOperationCompleted;

        private System.Threading.SendOrPostCallback RestoreFirmwareConfigurationOperationCompleted;

        private System.Threading.SendOrPostCallback RefreshGraphicsManagerOperationCompleted;

        private System.Threading.SendOrPostCallback IsSharedGraphicsActiveOperationCompleted;

        private System.Threading.SendOrPostCallback RefreshHealthStatusSystemOperationCompleted;

        private System.Threading.SendOrPostCallback ResetSystemHealthInfoOperationCompleted;

        private System.Threading.SendOrPostCallback HostImageConfigGetAcceptanceOperationCompleted;

        private System.Threading.SendOrPostCallback HostImageConfigGetProfileOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateHostImageAcceptanceLevelOperationCompleted;

        private System.Threading.SendOrPostCallback QueryVnicStatusOperationCompleted;

        private System.Threading.SendOrPostCallback QueryPnicStatusOperationCompleted;

        private System.Threading.SendOrPostCallback QueryBoundVnicsOperationCompleted;

        private System.Threading.SendOrPostCallback QueryCandidateNicsOperationCompleted;

        private System.Threading.SendOrPostCallback BindVnicOperationCompleted;

        private System.Threading.SendOrPostCallback UnbindVnicOperationCompleted;

        private System.Threading.SendOrPostCallback QueryMigrationDependenciesOperationCompleted;

        private System.Threading.SendOrPostCallback QueryModulesOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateModuleOptionStringOperationCompleted;

        private System.Threading.SendOrPostCallback QueryConfiguredModuleOptionStringOperationCompleted;

        private System.Threading.SendOrPostCallback CreateUserOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateUserOperationCompleted;

        private System.Threading.SendOrPostCallback CreateGroupOperationCompleted;

        private System.Threading.SendOrPostCallback RemoveUserOperationCompleted;

        private System.Threading.SendOrPostCallback RemoveGroupOperationCompleted;

        private System.Threading.SendOrPostCallback AssignUserToGroupOperationCompleted;

        private System.Threading.SendOrPostCallback UnassignUserFromGroupOperationCompleted;

        private System.Threading.SendOrPostCallback ReconfigureServiceConsoleReservationOperationCompleted;

        private System.Threading.SendOrPostCallback ReconfigureVirtualMachineReservationOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateNetworkConfigOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateDnsConfigOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateIpRouteConfigOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateConsoleIpRouteConfigOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateIpRouteTableConfigOperationCompleted;

        private System.Threading.SendOrPostCallback AddVirtualSwitchOperationCompleted;

        private System.Threading.SendOrPostCallback RemoveVirtualSwitchOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateVirtualSwitchOperationCompleted;

        private System.Threading.SendOrPostCallback AddPortGroupOperationCompleted;

        private System.Threading.SendOrPostCallback RemovePortGroupOperationCompleted;

        private System.Threading.SendOrPostCallback UpdatePortGroupOperationCompleted;

        private System.Threading.SendOrPostCallback UpdatePhysicalNicLinkSpeedOperationCompleted;

        private System.Threading.SendOrPostCallback QueryNetworkHintOperationCompleted;

        private System.Threading.SendOrPostCallback AddVirtualNicOperationCompleted;

        private System.Threading.SendOrPostCallback RemoveVirtualNicOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateVirtualNicOperationCompleted;

        private System.Threading.SendOrPostCallback AddServiceConsoleVirtualNicOperationCompleted;

        private System.Threading.SendOrPostCallback RemoveServiceConsoleVirtualNicOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateServiceConsoleVirtualNicOperationCompleted;

        private System.Threading.SendOrPostCallback RestartServiceConsoleVirtualNicOperationCompleted;

        private System.Threading.SendOrPostCallback RefreshNetworkSystemOperationCompleted;

        private System.Threading.SendOrPostCallback CheckHostPatch_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback ScanHostPatch_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback ScanHostPatchV2_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback StageHostPatch_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback InstallHostPatch_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback InstallHostPatchV2_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback UninstallHostPatch_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback QueryHostPatch_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback RefreshOperationCompleted;

        private System.Threading.SendOrPostCallback UpdatePassthruConfigOperationCompleted;

        private System.Threading.SendOrPostCallback ConfigurePowerPolicyOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateServicePolicyOperationCompleted;

        private System.Threading.SendOrPostCallback StartServiceOperationCompleted;

        private System.Threading.SendOrPostCallback StopServiceOperationCompleted;

        private System.Threading.SendOrPostCallback RestartServiceOperationCompleted;

        private System.Threading.SendOrPostCallback UninstallServiceOperationCompleted;

        private System.Threading.SendOrPostCallback RefreshServicesOperationCompleted;

        private System.Threading.SendOrPostCallback ReconfigureSnmpAgentOperationCompleted;

        private System.Threading.SendOrPostCallback SendTestNotificationOperationCompleted;

        private System.Threading.SendOrPostCallback RetrieveDiskPartitionInfoOperationCompleted;

        private System.Threading.SendOrPostCallback ComputeDiskPartitionInfoOperationCompleted;

        private System.Threading.SendOrPostCallback ComputeDiskPartitionInfoForResizeOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateDiskPartitionsOperationCompleted;

        private System.Threading.SendOrPostCallback FormatVmfsOperationCompleted;

        private System.Threading.SendOrPostCallback MountVmfsVolumeOperationCompleted;

        private System.Threading.SendOrPostCallback UnmountVmfsVolumeOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteVmfsVolumeStateOperationCompleted;

        private System.Threading.SendOrPostCallback RescanVmfsOperationCompleted;

        private System.Threading.SendOrPostCallback AttachVmfsExtentOperationCompleted;

        private System.Threading.SendOrPostCallback ExpandVmfsExtentOperationCompleted;

        private System.Threading.SendOrPostCallback UpgradeVmfsOperationCompleted;

        private System.Threading.SendOrPostCallback UpgradeVmLayoutOperationCompleted;

        private System.Threading.SendOrPostCallback QueryUnresolvedVmfsVolumeOperationCompleted;

        private System.Threading.SendOrPostCallback ResolveMultipleUnresolvedVmfsVolumesOperationCompleted;

        private System.Threading.SendOrPostCallback ResolveMultipleUnresolvedVmfsVolumesEx_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback UnmountForceMountedVmfsVolumeOperationCompleted;

        private System.Threading.SendOrPostCallback RescanHbaOperationCompleted;

        private System.Threading.SendOrPostCallback RescanAllHbaOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateSoftwareInternetScsiEnabledOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateInternetScsiDiscoveryPropertiesOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateInternetScsiAuthenticationPropertiesOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateInternetScsiDigestPropertiesOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateInternetScsiAdvancedOptionsOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateInternetScsiIPPropertiesOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateInternetScsiNameOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateInternetScsiAliasOperationCompleted;

        private System.Threading.SendOrPostCallback AddInternetScsiSendTargetsOperationCompleted;

        private System.Threading.SendOrPostCallback RemoveInternetScsiSendTargetsOperationCompleted;

        private System.Threading.SendOrPostCallback AddInternetScsiStaticTargetsOperationCompleted;

        private System.Threading.SendOrPostCallback RemoveInternetScsiStaticTargetsOperationCompleted;

        private System.Threading.SendOrPostCallback EnableMultipathPathOperationCompleted;

        private System.Threading.SendOrPostCallback DisableMultipathPathOperationCompleted;

        private System.Threading.SendOrPostCallback SetMultipathLunPolicyOperationCompleted;

        private System.Threading.SendOrPostCallback QueryPathSelectionPolicyOptionsOperationCompleted;

        private System.Threading.SendOrPostCallback QueryStorageArrayTypePolicyOptionsOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateScsiLunDisplayNameOperationCompleted;

        private System.Threading.SendOrPostCallback DetachScsiLunOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteScsiLunStateOperationCompleted;

        private System.Threading.SendOrPostCallback AttachScsiLunOperationCompleted;

        private System.Threading.SendOrPostCallback RefreshStorageSystemOperationCompleted;

        private System.Threading.SendOrPostCallback DiscoverFcoeHbasOperationCompleted;

        private System.Threading.SendOrPostCallback MarkForRemovalOperationCompleted;

        private System.Threading.SendOrPostCallback FormatVffsOperationCompleted;

        private System.Threading.SendOrPostCallback ExtendVffsOperationCompleted;

        private System.Threading.SendOrPostCallback DestroyVffsOperationCompleted;

        private System.Threading.SendOrPostCallback MountVffsVolumeOperationCompleted;

        private System.Threading.SendOrPostCallback UnmountVffsVolumeOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteVffsVolumeStateOperationCompleted;

        private System.Threading.SendOrPostCallback RescanVffsOperationCompleted;

        private System.Threading.SendOrPostCallback QueryAvailableSsdsOperationCompleted;

        private System.Threading.SendOrPostCallback ConfigureVFlashResourceEx_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback HostConfigureVFlashResourceOperationCompleted;

        private System.Threading.SendOrPostCallback HostRemoveVFlashResourceOperationCompleted;

        private System.Threading.SendOrPostCallback HostConfigVFlashCacheOperationCompleted;

        private System.Threading.SendOrPostCallback HostGetVFlashModuleDefaultConfigOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateIpConfigOperationCompleted;

        private System.Threading.SendOrPostCallback SelectVnicOperationCompleted;

        private System.Threading.SendOrPostCallback DeselectVnicOperationCompleted;

        private System.Threading.SendOrPostCallback QueryNetConfigOperationCompleted;

        private System.Threading.SendOrPostCallback SelectVnicForNicTypeOperationCompleted;

        private System.Threading.SendOrPostCallback DeselectVnicForNicTypeOperationCompleted;

        private System.Threading.SendOrPostCallback QueryCmmdsOperationCompleted;

        private System.Threading.SendOrPostCallback QueryPhysicalVsanDisksOperationCompleted;

        private System.Threading.SendOrPostCallback QueryVsanObjectsOperationCompleted;

        private System.Threading.SendOrPostCallback QueryObjectsOnPhysicalVsanDiskOperationCompleted;

        private System.Threading.SendOrPostCallback QueryDisksForVsanOperationCompleted;

        private System.Threading.SendOrPostCallback AddDisks_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback InitializeDisks_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback RemoveDisk_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback RemoveDiskMapping_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateVsan_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback QueryHostStatusOperationCompleted;

        private System.Threading.SendOrPostCallback QueryOptionsOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateOptionsOperationCompleted;

        private System.Threading.SendOrPostCallback CheckCompliance_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback QueryComplianceStatusOperationCompleted;

        private System.Threading.SendOrPostCallback ClearComplianceStatusOperationCompleted;

        private System.Threading.SendOrPostCallback QueryExpressionMetadataOperationCompleted;

        private System.Threading.SendOrPostCallback RetrieveDescriptionOperationCompleted;

        private System.Threading.SendOrPostCallback DestroyProfileOperationCompleted;

        private System.Threading.SendOrPostCallback AssociateProfileOperationCompleted;

        private System.Threading.SendOrPostCallback DissociateProfileOperationCompleted;

        private System.Threading.SendOrPostCallback CheckProfileCompliance_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback ExportProfileOperationCompleted;

        private System.Threading.SendOrPostCallback CreateProfileOperationCompleted;

        private System.Threading.SendOrPostCallback QueryPolicyMetadataOperationCompleted;

        private System.Threading.SendOrPostCallback FindAssociatedProfileOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateClusterProfileOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateReferenceHostOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateHostProfileOperationCompleted;

        private System.Threading.SendOrPostCallback ExecuteHostProfileOperationCompleted;

        private System.Threading.SendOrPostCallback ApplyHostConfig_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback GenerateConfigTaskListOperationCompleted;

        private System.Threading.SendOrPostCallback GenerateHostProfileTaskList_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback QueryHostProfileMetadataOperationCompleted;

        private System.Threading.SendOrPostCallback QueryProfileStructureOperationCompleted;

        private System.Threading.SendOrPostCallback CreateDefaultProfileOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateAnswerFile_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback RetrieveAnswerFileOperationCompleted;

        private System.Threading.SendOrPostCallback RetrieveAnswerFileForProfileOperationCompleted;

        private System.Threading.SendOrPostCallback ExportAnswerFile_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback CheckAnswerFileStatus_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback QueryAnswerFileStatusOperationCompleted;

        private System.Threading.SendOrPostCallback RemoveScheduledTaskOperationCompleted;

        private System.Threading.SendOrPostCallback ReconfigureScheduledTaskOperationCompleted;

        private System.Threading.SendOrPostCallback RunScheduledTaskOperationCompleted;

        private System.Threading.SendOrPostCallback CreateScheduledTaskOperationCompleted;

        private System.Threading.SendOrPostCallback RetrieveEntityScheduledTaskOperationCompleted;

        private System.Threading.SendOrPostCallback CreateObjectScheduledTaskOperationCompleted;

        private System.Threading.SendOrPostCallback RetrieveObjectScheduledTaskOperationCompleted;

        private System.Threading.SendOrPostCallback OpenInventoryViewFolderOperationCompleted;

        private System.Threading.SendOrPostCallback CloseInventoryViewFolderOperationCompleted;

        private System.Threading.SendOrPostCallback ModifyListViewOperationCompleted;

        private System.Threading.SendOrPostCallback ResetListViewOperationCompleted;

        private System.Threading.SendOrPostCallback ResetListViewFromViewOperationCompleted;

        private System.Threading.SendOrPostCallback DestroyViewOperationCompleted;

        private System.Threading.SendOrPostCallback CreateInventoryViewOperationCompleted;

        private System.Threading.SendOrPostCallback CreateContainerViewOperationCompleted;

        private System.Threading.SendOrPostCallback CreateListViewOperationCompleted;

        private System.Threading.SendOrPostCallback CreateListViewFromViewOperationCompleted;

        private System.Threading.SendOrPostCallback RevertToSnapshot_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback RemoveSnapshot_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback RenameSnapshotOperationCompleted;

        private System.Threading.SendOrPostCallback ExportSnapshotOperationCompleted;

        private System.Threading.SendOrPostCallback CheckCompatibility_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback QueryVMotionCompatibilityEx_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback CheckMigrate_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback CheckRelocate_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback ValidateCredentialsInGuestOperationCompleted;

        private System.Threading.SendOrPostCallback AcquireCredentialsInGuestOperationCompleted;

        private System.Threading.SendOrPostCallback ReleaseCredentialsInGuestOperationCompleted;

        private System.Threading.SendOrPostCallback MakeDirectoryInGuestOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteFileInGuestOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteDirectoryInGuestOperationCompleted;

        private System.Threading.SendOrPostCallback MoveDirectoryInGuestOperationCompleted;

        private System.Threading.SendOrPostCallback MoveFileInGuestOperationCompleted;

        private System.Threading.SendOrPostCallback CreateTemporaryFileInGuestOperationCompleted;

        private System.Threading.SendOrPostCallback CreateTemporaryDirectoryInGuestOperationCompleted;

        private System.Threading.SendOrPostCallback ListFilesInGuestOperationCompleted;

        private System.Threading.SendOrPostCallback ChangeFileAttributesInGuestOperationCompleted;

        private System.Threading.SendOrPostCallback InitiateFileTransferFromGuestOperationCompleted;

        private System.Threading.SendOrPostCallback InitiateFileTransferToGuestOperationCompleted;

        private System.Threading.SendOrPostCallback StartProgramInGuestOperationCompleted;

        private System.Threading.SendOrPostCallback ListProcessesInGuestOperationCompleted;

        private System.Threading.SendOrPostCallback TerminateProcessInGuestOperationCompleted;

        private System.Threading.SendOrPostCallback ReadEnvironmentVariableInGuestOperationCompleted;
        
        private DestroyPropertyFilterCompletedEventHandler DestroyPropertyFilterCompleted;
        
        private CreateFilterCompletedEventHandler CreateFilterCompleted;
        
        private RetrievePropertiesCompletedEventHandler RetrievePropertiesCompleted;
        
        private CheckForUpdatesCompletedEventHandler CheckForUpdatesCompleted;
        
        private WaitForUpdatesCompletedEventHandler WaitForUpdatesCompleted;
        
        private CancelWaitForUpdatesCompletedEventHandler CancelWaitForUpdatesCompleted;
        
        private WaitForUpdatesExCompletedEventHandler WaitForUpdatesExCompleted;
        
        private RetrievePropertiesExCompletedEventHandler RetrievePropertiesExCompleted;
        
        private ContinueRetrievePropertiesExCompletedEventHandler ContinueRetrievePropertiesExCompleted;
        
        private CancelRetrievePropertiesExCompletedEventHandler CancelRetrievePropertiesExCompleted;
        
        private CreatePropertyCollectorCompletedEventHandler CreatePropertyCollectorCompleted;
        
        private DestroyPropertyCollectorCompletedEventHandler DestroyPropertyCollectorCompleted;
        
        private AddAuthorizationRoleCompletedEventHandler AddAuthorizationRoleCompleted;
        
        private RemoveAuthorizationRoleCompletedEventHandler RemoveAuthorizationRoleCompleted;
        
        private UpdateAuthorizationRoleCompletedEventHandler UpdateAuthorizationRoleCompleted;
        
        private MergePermissionsCompletedEventHandler MergePermissionsCompleted;
        
        private RetrieveRolePermissionsCompletedEventHandler RetrieveRolePermissionsCompleted;
        
        private RetrieveEntityPermissionsCompletedEventHandler RetrieveEntityPermissionsCompleted;
        
        private RetrieveAllPermissionsCompletedEventHandler RetrieveAllPermissionsCompleted;
        
        private SetEntityPermissionsCompletedEventHandler SetEntityPermissionsCompleted;
        
        private ResetEntityPermissionsCompletedEventHandler ResetEntityPermissionsCompleted;
        
        private RemoveEntityPermissionCompletedEventHandler RemoveEntityPermissionCompleted;
        
        private HasPrivilegeOnEntityCompletedEventHandler HasPrivilegeOnEntityCompleted;
        
        private HasPrivilegeOnEntitiesCompletedEventHandler HasPrivilegeOnEntitiesCompleted;
        
        private ReconfigureCluster_TaskCompletedEventHandler ReconfigureCluster_TaskCompleted;
        
        private ApplyRecommendationCompletedEventHandler ApplyRecommendationCompleted;
        
        private CancelRecommendationCompletedEventHandler CancelRecommendationCompleted;
        
        private RecommendHostsForVmCompletedEventHandler RecommendHostsForVmCompleted;
        
        private AddHost_TaskCompletedEventHandler AddHost_TaskCompleted;
        
        private MoveInto_TaskCompletedEventHandler MoveInto_TaskCompleted;
        
        private MoveHostInto_TaskCompletedEventHandler MoveHostInto_TaskCompleted;
        
        private RefreshRecommendationCompletedEventHandler RefreshRecommendationCompleted;
        
        private RetrieveDasAdvancedRuntimeInfoCompletedEventHandler RetrieveDasAdvancedRuntimeInfoCompleted;
        
        private ClusterEnterMaintenanceModeCompletedEventHandler ClusterEnterMaintenanceModeCompleted;
        
        private ReconfigureComputeResource_TaskCompletedEventHandler ReconfigureComputeResource_TaskCompleted;
        
        private AddCustomFieldDefCompletedEventHandler AddCustomFieldDefCompleted;
        
        private RemoveCustomFieldDefCompletedEventHandler RemoveCustomFieldDefCompleted;
        
        private RenameCustomFieldDefCompletedEventHandler RenameCustomFieldDefCompleted;
        
        private SetFieldCompletedEventHandler SetFieldCompleted;
        
        private DoesCustomizationSpecExistCompletedEventHandler DoesCustomizationSpecExistCompleted;
        
        private GetCustomizationSpecCompletedEventHandler GetCustomizationSpecCompleted;
        
        private CreateCustomizationSpecCompletedEventHandler CreateCustomizationSpecCompleted;
        
        private OverwriteCustomizationSpecCompletedEventHandler OverwriteCustomizationSpecCompleted;
        
        private DeleteCustomizationSpecCompletedEventHandler DeleteCustomizationSpecCompleted;
        
        private DuplicateCustomizationSpecCompletedEventHandler DuplicateCustomizationSpecCompleted;
        
        private RenameCustomizationSpecCompletedEventHandler RenameCustomizationSpecCompleted;
        
        private CustomizationSpecItemToXmlCompletedEventHandler CustomizationSpecItemToXmlCompleted;
        
        private XmlToCustomizationSpecItemCompletedEventHandler XmlToCustomizationSpecItemCompleted;
        
        private CheckCustomizationResourcesCompletedEventHandler CheckCustomizationResourcesCompleted;
        
        private QueryConnectionInfoCompletedEventHandler QueryConnectionInfoCompleted;
        
        private PowerOnMultiVM_TaskCompletedEventHandler PowerOnMultiVM_TaskCompleted;
        
        private queryDatacenterConfigOptionDescriptorCompletedEventHandler queryDatacenterConfigOptionDescriptorCompleted;
        
        private ReconfigureDatacenter_TaskCompletedEventHandler ReconfigureDatacenter_TaskCompleted;
        
        private RefreshDatastoreCompletedEventHandler RefreshDatastoreCompleted;
        
        private RefreshDatastoreStorageInfoCompletedEventHandler RefreshDatastoreStorageInfoCompleted;
        
        private UpdateVirtualMachineFiles_TaskCompletedEventHandler UpdateVirtualMachineFiles_TaskCompleted;
        
        private RenameDatastoreCompletedEventHandler RenameDatastoreCompleted;
        
        private DestroyDatastoreCompletedEventHandler DestroyDatastoreCompleted;
        
        private DatastoreEnterMaintenanceModeCompletedEventHandler DatastoreEnterMaintenanceModeCompleted;
        
        private DatastoreExitMaintenanceMode_TaskCompletedEventHandler DatastoreExitMaintenanceMode_TaskCompleted;
        
        private CreateDirectoryCompletedEventHandler CreateDirectoryCompleted;
        
        private DeleteDirectoryCompletedEventHandler DeleteDirectoryCompleted;
        
        private QueryDescriptionsCompletedEventHandler QueryDescriptionsCompleted;
        
        private BrowseDiagnosticLogCompletedEventHandler BrowseDiagnosticLogCompleted;
        
        private GenerateLogBundles_TaskCompletedEventHandler GenerateLogBundles_TaskCompleted;
        
        private FetchDVPortKeysCompletedEventHandler FetchDVPortKeysCompleted;
        
        private FetchDVPortsCompletedEventHandler FetchDVPortsCompleted;
        
        private QueryUsedVlanIdInDvsCompletedEventHandler QueryUsedVlanIdInDvsCompleted;
        
        private ReconfigureDvs_TaskCompletedEventHandler ReconfigureDvs_TaskCompleted;
        
        private PerformDvsProductSpecOperation_TaskCompletedEventHandler PerformDvsProductSpecOperation_TaskCompleted;
        
        private MergeDvs_TaskCompletedEventHandler MergeDvs_TaskCompleted;
        
        private AddDVPortgroup_TaskCompletedEventHandler AddDVPortgroup_TaskCompleted;
        
        private MoveDVPort_TaskCompletedEventHandler MoveDVPort_TaskCompleted;
        
        private UpdateDvsCapabilityCompletedEventHandler UpdateDvsCapabilityCompleted;
        
        private ReconfigureDVPort_TaskCompletedEventHandler ReconfigureDVPort_TaskCompleted;
        
        private RefreshDVPortStateCompletedEventHandler RefreshDVPortStateCompleted;
        
        private RectifyDvsHost_TaskCompletedEventHandler RectifyDvsHost_TaskCompleted;
        
        private UpdateNetworkResourcePoolCompletedEventHandler UpdateNetworkResourcePoolCompleted;
        
        private AddNetworkResourcePoolCompletedEventHandler AddNetworkResourcePoolCompleted;
        
        private RemoveNetworkResourcePoolCompletedEventHandler RemoveNetworkResourcePoolCompleted;
        
        private EnableNetworkResourceManagementCompletedEventHandler EnableNetworkResourceManagementCompleted;
        
        private DVSRollback_TaskCompletedEventHandler DVSRollback_TaskCompleted;
        
        private CreateDVPortgroup_TaskCompletedEventHandler CreateDVPortgroup_TaskCompleted;
        
        private UpdateDVSHealthCheckConfig_TaskCompletedEventHandler UpdateDVSHealthCheckConfig_TaskCompleted;
        
        private LookupDvPortGroupCompletedEventHandler LookupDvPortGroupCompleted;
        
        private QueryConfigOptionDescriptorCompletedEventHandler QueryConfigOptionDescriptorCompleted;
        
        private QueryConfigOptionCompletedEventHandler QueryConfigOptionCompleted;
        
        private QueryConfigTargetCompletedEventHandler QueryConfigTargetCompleted;
        
        private QueryTargetCapabilitiesCompletedEventHandler QueryTargetCapabilitiesCompleted;
        
        private setCustomValueCompletedEventHandler setCustomValueCompleted;
        
        private UnregisterExtensionCompletedEventHandler UnregisterExtensionCompleted;
        
        private FindExtensionCompletedEventHandler FindExtensionCompleted;
        
        private RegisterExtensionCompletedEventHandler RegisterExtensionCompleted;
        
        private UpdateExtensionCompletedEventHandler UpdateExtensionCompleted;
        
        private GetPublicKeyCompletedEventHandler GetPublicKeyCompleted;
        
        private SetPublicKeyCompletedEventHandler SetPublicKeyCompleted;
        
        private SetExtensionCertificateCompletedEventHandler SetExtensionCertificateCompleted;
        
        private QueryManagedByCompletedEventHandler QueryManagedByCompleted;
        
        private QueryExtensionIpAllocationUsageCompletedEventHandler QueryExtensionIpAllocationUsageCompleted;
        
        private MoveDatastoreFile_TaskCompletedEventHandler MoveDatastoreFile_TaskCompleted;
        
        private CopyDatastoreFile_TaskCompletedEventHandler CopyDatastoreFile_TaskCompleted;
        
        private DeleteDatastoreFile_TaskCompletedEventHandler DeleteDatastoreFile_TaskCompleted;
        
        private MakeDirectoryCompletedEventHandler MakeDirectoryCompleted;
        
        private ChangeOwnerCompletedEventHandler ChangeOwnerCompleted;
        
        private CreateFolderCompletedEventHandler CreateFolderCompleted;
        
        private MoveIntoFolder_TaskCompletedEventHandler MoveIntoFolder_TaskCompleted;
        
        private CreateVM_TaskCompletedEventHandler CreateVM_TaskCompleted;
        
        private RegisterVM_TaskCompletedEventHandler RegisterVM_TaskCompleted;
        
        private CreateClusterCompletedEventHandler CreateClusterCompleted;
        
        private CreateClusterExCompletedEventHandler CreateClusterExCompleted;
        
        private AddStandaloneHost_TaskCompletedEventHandler AddStandaloneHost_TaskCompleted;
        
        private CreateDatacenterCompletedEventHandler CreateDatacenterCompleted;
        
        private UnregisterAndDestroy_TaskCompletedEventHandler UnregisterAndDestroy_TaskCompleted;

        private CreateDVS_TaskCompletedEventHandler CreateDVS_TaskCompleted;

        private CreateStoragePodCompletedEventHandler CreateStoragePodCompleted;

        private SetCollectorPageSizeCompletedEventHandler SetCollectorPageSizeCompleted;

        private RewindCollectorCompletedEventHandler RewindCollectorCompleted;

        private ResetCollectorCompletedEventHandler ResetCollectorCompleted;

        private DestroyCollectorCompletedEventHandler DestroyCollectorCompleted;

        private QueryTpmAttestationReportCompletedEventHandler QueryTpmAttestationReportCompleted;

        private QueryHostConnectionInfoCompletedEventHandler QueryHostConnectionInfoCompleted;

        private UpdateSystemResourcesCompletedEventHandler UpdateSystemResourcesCompleted;

        private UpdateSystemSwapConfigurationCompletedEventHandler UpdateSystemSwapConfigurationCompleted;

        private ReconnectHost_TaskCompletedEventHandler ReconnectHost_TaskCompleted;

        private DisconnectHost_TaskCompletedEventHandler DisconnectHost_TaskCompleted;

        private EnterMaintenanceMode_TaskCompletedEventHandler EnterMaintenanceMode_TaskCompleted;

        private ExitMaintenanceMode_TaskCompletedEventHandler ExitMaintenanceMode_TaskCompleted;

        private RebootHost_TaskCompletedEventHandler RebootHost_TaskCompleted;

        private ShutdownHost_TaskCompletedEventHandler ShutdownHost_TaskCompleted;

        private PowerDownHostToStandBy_TaskCompletedEventHandler PowerDownHostToStandBy_TaskCompleted;

        private PowerUpHostFromStandBy_TaskCompletedEventHandler PowerUpHostFromStandBy_TaskCompleted;

        private QueryMemoryOverheadCompletedEventHandler QueryMemoryOverheadCompleted;

        private QueryMemoryOverheadExCompletedEventHandler QueryMemoryOverheadExCompleted;

        private ReconfigureHostForDAS_TaskCompletedEventHandler ReconfigureHostForDAS_TaskCompleted;

        private UpdateFlagsCompletedEventHandler UpdateFlagsCompleted;

        private EnterLockdownModeCompletedEventHandler EnterLockdownModeCompleted;

        private ExitLockdownModeCompletedEventHandler ExitLockdownModeCompleted;

        private AcquireCimServicesTicketCompletedEventHandler AcquireCimServicesTicketCompleted;

        private UpdateIpmiCompletedEventHandler UpdateIpmiCompleted;

        private RetrieveHardwareUptimeCompletedEventHandler RetrieveHardwareUptimeCompleted;

        private HttpNfcLeaseGetManifestCompletedEventHandler HttpNfcLeaseGetManifestCompleted;

        private HttpNfcLeaseCompleteCompletedEventHandler HttpNfcLeaseCompleteCompleted;

        private HttpNfcLeaseAbortCompletedEventHandler HttpNfcLeaseAbortCompleted;

        private HttpNfcLeaseProgressCompletedEventHandler HttpNfcLeaseProgressCompleted;

        private QueryIpPoolsCompletedEventHandler QueryIpPoolsCompleted;

        private CreateIpPoolCompletedEventHandler CreateIpPoolCompleted;

        private UpdateIpPoolCompletedEventHandler UpdateIpPoolCompleted;

        private DestroyIpPoolCompletedEventHandler DestroyIpPoolCompleted;

        private AllocateIpv4AddressCompletedEventHandler AllocateIpv4AddressCompleted;

        private AllocateIpv6AddressCompletedEventHandler AllocateIpv6AddressCompleted;

        private ReleaseIpAllocationCompletedEventHandler ReleaseIpAllocationCompleted;

        private QueryIPAllocationsCompletedEventHandler QueryIPAllocationsCompleted;

        private UpdateAssignedLicenseCompletedEventHandler UpdateAssignedLicenseCompleted;

        private RemoveAssignedLicenseCompletedEventHandler RemoveAssignedLicenseCompleted;

        private QueryAssignedLicensesCompletedEventHandler QueryAssignedLicensesCompleted;

        private QuerySupportedFeaturesCompletedEventHandler QuerySupportedFeaturesCompleted;

        private QueryLicenseSourceAvailabilityCompletedEventHandler QueryLicenseSourceAvailabilityCompleted;

        private QueryLicenseUsageCompletedEventHandler QueryLicenseUsageCompleted;

        private SetLicenseEditionCompletedEventHandler SetLicenseEditionCompleted;

        private CheckLicenseFeatureCompletedEventHandler CheckLicenseFeatureCompleted;

        private EnableFeatureCompletedEventHandler EnableFeatureCompleted;

        private DisableFeatureCompletedEventHandler DisableFeatureCompleted;

        private ConfigureLicenseSourceCompletedEventHandler ConfigureLicenseSourceCompleted;

        private UpdateLicenseCompletedEventHandler UpdateLicenseCompleted;

        private AddLicenseCompletedEventHandler AddLicenseCompleted;

        private RemoveLicenseCompletedEventHandler RemoveLicenseCompleted;

        private DecodeLicenseCompletedEventHandler DecodeLicenseCompleted;

        private UpdateLicenseLabelCompletedEventHandler UpdateLicenseLabelCompleted;

        private RemoveLicenseLabelCompletedEventHandler RemoveLicenseLabelCompleted;

        private ReloadCompletedEventHandler ReloadCompleted;

        private Rename_TaskCompletedEventHandler Rename_TaskCompleted;

        private Destroy_TaskCompletedEventHandler Destroy_TaskCompleted;

        private DestroyNetworkCompletedEventHandler DestroyNetworkCompleted;

        private ValidateHostCompletedEventHandler ValidateHostCompleted;

        private ParseDescriptorCompletedEventHandler ParseDescriptorCompleted;

        private CreateImportSpecCompletedEventHandler CreateImportSpecCompleted;

        private CreateDescriptorCompletedEventHandler CreateDescriptorCompleted;

        private QueryPerfProviderSummaryCompletedEventHandler QueryPerfProviderSummaryCompleted;

        private QueryAvailablePerfMetricCompletedEventHandler QueryAvailablePerfMetricCompleted;

        private QueryPerfCounterCompletedEventHandler QueryPerfCounterCompleted;

        private QueryPerfCounterByLevelCompletedEventHandler QueryPerfCounterByLevelCompleted;

        private QueryPerfCompletedEventHandler QueryPerfCompleted;

        private QueryPerfCompositeCompletedEventHandler QueryPerfCompositeCompleted;

        private CreatePerfIntervalCompletedEventHandler CreatePerfIntervalCompleted;

        private RemovePerfIntervalCompletedEventHandler RemovePerfIntervalCompleted;

        private UpdatePerfIntervalCompletedEventHandler UpdatePerfIntervalCompleted;

        private UpdateCounterLevelMappingCompletedEventHandler UpdateCounterLevelMappingCompleted;

        private ResetCounterLevelMappingCompletedEventHandler ResetCounterLevelMappingCompleted;

        private EstimateDatabaseSizeCompletedEventHandler EstimateDatabaseSizeCompleted;

        private UpdateConfigCompletedEventHandler UpdateConfigCompleted;

        private MoveIntoResourcePoolCompletedEventHandler MoveIntoResourcePoolCompleted;

        private UpdateChildResourceConfigurationCompletedEventHandler UpdateChildResourceConfigurationCompleted;

        private CreateResourcePoolCompletedEventHandler CreateResourcePoolCompleted;

        private DestroyChildrenCompletedEventHandler DestroyChildrenCompleted;

        private CreateVAppCompletedEventHandler CreateVAppCompleted;

        private CreateChildVM_TaskCompletedEventHandler CreateChildVM_TaskCompleted;

        private RegisterChildVM_TaskCompletedEventHandler RegisterChildVM_TaskCompleted;

        private ImportVAppCompletedEventHandler ImportVAppCompleted;

        private QueryResourceConfigOptionCompletedEventHandler QueryResourceConfigOptionCompleted;

        private RefreshRuntimeCompletedEventHandler RefreshRuntimeCompleted;

        private FindByUuidCompletedEventHandler FindByUuidCompleted;

        private FindByDatastorePathCompletedEventHandler FindByDatastorePathCompleted;

        private FindByDnsNameCompletedEventHandler FindByDnsNameCompleted;

        private FindByIpCompletedEventHandler FindByIpCompleted;

        private FindByInventoryPathCompletedEventHandler FindByInventoryPathCompleted;

        private FindChildCompletedEventHandler FindChildCompleted;

        private FindAllByUuidCompletedEventHandler FindAllByUuidCompleted;

        private FindAllByDnsNameCompletedEventHandler FindAllByDnsNameCompleted;

        private FindAllByIpCompletedEventHandler FindAllByIpCompleted;

        private CurrentTimeCompletedEventHandler CurrentTimeCompleted;

        private RetrieveServiceContentCompletedEventHandler RetrieveServiceContentCompleted;

        private ValidateMigrationCompletedEventHandler ValidateMigrationCompleted;

        private QueryVMotionCompatibilityCompletedEventHandler QueryVMotionCompatibilityCompleted;

        private RetrieveProductComponentsCompletedEventHandler RetrieveProductComponentsCompleted;

        private QueryServiceListCompletedEventHandler QueryServiceListCompleted;

        private UpdateServiceMessageCompletedEventHandler UpdateServiceMessageCompleted;

        private LoginByTokenCompletedEventHandler LoginByTokenCompleted;

        private LoginCompletedEventHandler LoginCompleted;

        private LoginBySSPICompletedEventHandler LoginBySSPICompleted;

        private LogoutCompletedEventHandler LogoutCompleted;

        private AcquireLocalTicketCompletedEventHandler AcquireLocalTicketCompleted;

        private AcquireGenericServiceTicketCompletedEventHandler AcquireGenericServiceTicketCompleted;

        private TerminateSessionCompletedEventHandler TerminateSessionCompleted;

        private SetLocaleCompletedEventHandler SetLocaleCompleted;

        private LoginExtensionBySubjectNameCompletedEventHandler LoginExtensionBySubjectNameCompleted;

        private LoginExtensionByCertificateCompletedEventHandler LoginExtensionByCertificateCompleted;

        private ImpersonateUserCompletedEventHandler ImpersonateUserCompleted;

        private SessionIsActiveCompletedEventHandler SessionIsActiveCompleted;

        private AcquireCloneTicketCompletedEventHandler AcquireCloneTicketCompleted;

        private CloneSessionCompletedEventHandler CloneSessionCompleted;

        private ExecuteSimpleCommandCompletedEventHandler ExecuteSimpleCommandCompleted;

        private ConfigureDatastoreIORM_TaskCompletedEventHandler ConfigureDatastoreIORM_TaskCompleted;

        private QueryIORMConfigOptionCompletedEventHandler QueryIORMConfigOptionCompleted;

        private QueryDatastorePerformanceSummaryCompletedEventHandler QueryDatastorePerformanceSummaryCompleted;

        private ApplyStorageDrsRecommendationToPod_TaskCompletedEventHandler ApplyStorageDrsRecommendationToPod_TaskCompleted;

        private ApplyStorageDrsRecommendation_TaskCompletedEventHandler ApplyStorageDrsRecommendation_TaskCompleted;

        private CancelStorageDrsRecommendationCompletedEventHandler CancelStorageDrsRecommendationCompleted;

        private RefreshStorageDrsRecommendationCompletedEventHandler RefreshStorageDrsRecommendationCompleted;

        private ConfigureStorageDrsForPod_TaskCompletedEventHandler ConfigureStorageDrsForPod_TaskCompleted;

        private RecommendDatastoresCompletedEventHandler RecommendDatastoresCompleted;

        private CancelTaskCompletedEventHandler CancelTaskCompleted;

        private UpdateProgressCompletedEventHandler UpdateProgressCompleted;

        private SetTaskStateCompletedEventHandler SetTaskStateCompleted;

        private SetTaskDescriptionCompletedEventHandler SetTaskDescriptionCompleted;

        private ReadNextTasksCompletedEventHandler ReadNextTasksCompleted;

        private ReadPreviousTasksCompletedEventHandler ReadPreviousTasksCompleted;

        private CreateCollectorForTasksCompletedEventHandler CreateCollectorForTasksCompleted;

        private CreateTaskCompletedEventHandler CreateTaskCompleted;

        private RetrieveUserGroupsCompletedEventHandler RetrieveUserGroupsCompleted;

        private UpdateVAppConfigCompletedEventHandler UpdateVAppConfigCompleted;

        private UpdateLinkedChildrenCompletedEventHandler UpdateLinkedChildrenCompleted;

        private CloneVApp_TaskCompletedEventHandler CloneVApp_TaskCompleted;

        private ExportVAppCompletedEventHandler ExportVAppCompleted;

        private PowerOnVApp_TaskCompletedEventHandler PowerOnVApp_TaskCompleted;

        private PowerOffVApp_TaskCompletedEventHandler PowerOffVApp_TaskCompleted;

        private SuspendVApp_TaskCompletedEventHandler SuspendVApp_TaskCompleted;

        private unregisterVApp_TaskCompletedEventHandler unregisterVApp_TaskCompleted;

        private CreateVirtualDisk_TaskCompletedEventHandler CreateVirtualDisk_TaskCompleted;

        private DeleteVirtualDisk_TaskCompletedEventHandler DeleteVirtualDisk_TaskCompleted;

        private MoveVirtualDisk_TaskCompletedEventHandler MoveVirtualDisk_TaskCompleted;

        private CopyVirtualDisk_TaskCompletedEventHandler CopyVirtualDisk_TaskCompleted;

        private ExtendVirtualDisk_TaskCompletedEventHandler ExtendVirtualDisk_TaskCompleted;

        private QueryVirtualDiskFragmentationCompletedEventHandler QueryVirtualDiskFragmentationCompleted;

        private DefragmentVirtualDisk_TaskCompletedEventHandler DefragmentVirtualDisk_TaskCompleted;

        private ShrinkVirtualDisk_TaskCompletedEventHandler ShrinkVirtualDisk_TaskCompleted;

        private InflateVirtualDisk_TaskCompletedEventHandler InflateVirtualDisk_TaskCompleted;

        private EagerZeroVirtualDisk_TaskCompletedEventHandler EagerZeroVirtualDisk_TaskCompleted;

        private ZeroFillVirtualDisk_TaskCompletedEventHandler ZeroFillVirtualDisk_TaskCompleted;

        private SetVirtualDiskUuidCompletedEventHandler SetVirtualDiskUuidCompleted;

        private QueryVirtualDiskUuidCompletedEventHandler QueryVirtualDiskUuidCompleted;

        private QueryVirtualDiskGeometryCompletedEventHandler QueryVirtualDiskGeometryCompleted;

        private RefreshStorageInfoCompletedEventHandler RefreshStorageInfoCompleted;

        private CreateSnapshot_TaskCompletedEventHandler CreateSnapshot_TaskCompleted;

        private RevertToCurrentSnapshot_TaskCompletedEventHandler RevertToCurrentSnapshot_TaskCompleted;

        private RemoveAllSnapshots_TaskCompletedEventHandler RemoveAllSnapshots_TaskCompleted;

        private ConsolidateVMDisks_TaskCompletedEventHandler ConsolidateVMDisks_TaskCompleted;

        private EstimateStorageForConsolidateSnapshots_TaskCompletedEventHandler EstimateStorageForConsolidateSnapshots_TaskCompleted;

        private ReconfigVM_TaskCompletedEventHandler ReconfigVM_TaskCompleted;

        private UpgradeVM_TaskCompletedEventHandler UpgradeVM_TaskCompleted;

        private ExtractOvfEnvironmentCompletedEventHandler ExtractOvfEnvironmentCompleted;

        private PowerOnVM_TaskCompletedEventHandler PowerOnVM_TaskCompleted;

        private PowerOffVM_TaskCompletedEventHandler PowerOffVM_TaskCompleted;

        private SuspendVM_TaskCompletedEventHandler SuspendVM_TaskCompleted;

        private ResetVM_TaskCompletedEventHandler ResetVM_TaskCompleted;

        private ShutdownGuestCompletedEventHandler ShutdownGuestCompleted;
        
        private RebootGuestCompletedEventHandler RebootGuestCompleted;

        private StandbyGuestCompletedEventHandler StandbyGuestCompleted;

        private AnswerVMCompletedEventHandler AnswerVMCompleted;

        private CustomizeVM_TaskCompletedEventHandler CustomizeVM_TaskCompleted;

        private CheckCustomizationSpecCompletedEventHandler CheckCustomizationSpecCompleted;

        private MigrateVM_TaskCompletedEventHandler MigrateVM_TaskCompleted;

        private RelocateVM_TaskCompletedEventHandler RelocateVM_TaskCompleted;

        private CloneVM_TaskCompletedEventHandler CloneVM_TaskCompleted;

        private ExportVmCompletedEventHandler ExportVmCompleted;

        private MarkAsTemplateCompletedEventHandler MarkAsTemplateCompleted;

        private MarkAsVirtualMachineCompletedEventHandler MarkAsVirtualMachineCompleted;

        private UnregisterVMCompletedEventHandler UnregisterVMCompleted;

        private ResetGuestInformationCompletedEventHandler ResetGuestInformationCompleted;

        private MountToolsInstallerCompletedEventHandler MountToolsInstallerCompleted;

        private UnmountToolsInstallerCompletedEventHandler UnmountToolsInstallerCompleted;

        private UpgradeTools_TaskCompletedEventHandler UpgradeTools_TaskCompleted;

        private AcquireMksTicketCompletedEventHandler AcquireMksTicketCompleted;

        private AcquireTicketCompletedEventHandler AcquireTicketCompleted;

        private SetScreenResolutionCompletedEventHandler SetScreenResolutionCompleted;

        private DefragmentAllDisksCompletedEventHandler DefragmentAllDisksCompleted;

        private CreateSecondaryVM_TaskCompletedEventHandler CreateSecondaryVM_TaskCompleted;

        private TurnOffFaultToleranceForVM_TaskCompletedEventHandler TurnOffFaultToleranceForVM_TaskCompleted;

        private MakePrimaryVM_TaskCompletedEventHandler MakePrimaryVM_TaskCompleted;

        private TerminateFaultTolerantVM_TaskCompletedEventHandler TerminateFaultTolerantVM_TaskCompleted;

        private DisableSecondaryVM_TaskCompletedEventHandler DisableSecondaryVM_TaskCompleted;

        private EnableSecondaryVM_TaskCompletedEventHandler EnableSecondaryVM_TaskCompleted;

        private SetDisplayTopologyCompletedEventHandler SetDisplayTopologyCompleted;

        private StartRecording_TaskCompletedEventHandler StartRecording_TaskCompleted;

        private StopRecording_TaskCompletedEventHandler StopRecording_TaskCompleted;

        private StartReplaying_TaskCompletedEventHandler StartReplaying_TaskCompleted;

        private StopReplaying_TaskCompletedEventHandler StopReplaying_TaskCompleted;

        private PromoteDisks_TaskCompletedEventHandler PromoteDisks_TaskCompleted;

        private CreateScreenshot_TaskCompletedEventHandler CreateScreenshot_TaskCompleted;

        private QueryChangedDiskAreasCompletedEventHandler QueryChangedDiskAreasCompleted;

        private QueryUnownedFilesCompletedEventHandler QueryUnownedFilesCompleted;

        private reloadVirtualMachineFromPath_TaskCompletedEventHandler reloadVirtualMachineFromPath_TaskCompleted;

        private QueryFaultToleranceCompatibilityCompletedEventHandler QueryFaultToleranceCompatibilityCompleted;

        private TerminateVMCompletedEventHandler TerminateVMCompleted;

        private RemoveAlarmCompletedEventHandler RemoveAlarmCompleted;

        private ReconfigureAlarmCompletedEventHandler ReconfigureAlarmCompleted;

        private CreateAlarmCompletedEventHandler CreateAlarmCompleted;

        private GetAlarmCompletedEventHandler GetAlarmCompleted;

        private AreAlarmActionsEnabledCompletedEventHandler AreAlarmActionsEnabledCompleted;

        private EnableAlarmActionsCompletedEventHandler EnableAlarmActionsCompleted;

        private GetAlarmStateCompletedEventHandler GetAlarmStateCompleted;

        private AcknowledgeAlarmCompletedEventHandler AcknowledgeAlarmCompleted;

        private ReconfigureDVPortgroup_TaskCompletedEventHandler ReconfigureDVPortgroup_TaskCompleted;

        private DVPortgroupRollback_TaskCompletedEventHandler DVPortgroupRollback_TaskCompleted;

        private QueryAvailableDvsSpecCompletedEventHandler QueryAvailableDvsSpecCompleted;

        private QueryCompatibleHostForNewDvsCompletedEventHandler QueryCompatibleHostForNewDvsCompleted;

        private QueryCompatibleHostForExistingDvsCompletedEventHandler QueryCompatibleHostForExistingDvsCompleted;

        private QueryDvsCompatibleHostSpecCompletedEventHandler QueryDvsCompatibleHostSpecCompleted;

        private QueryDvsFeatureCapabilityCompletedEventHandler QueryDvsFeatureCapabilityCompleted;

        private QueryDvsByUuidCompletedEventHandler QueryDvsByUuidCompleted;

        private QueryDvsConfigTargetCompletedEventHandler QueryDvsConfigTargetCompleted;

        private QueryDvsCheckCompatibilityCompletedEventHandler QueryDvsCheckCompatibilityCompleted;

        private RectifyDvsOnHost_TaskCompletedEventHandler RectifyDvsOnHost_TaskCompleted;

        private DVSManagerExportEntity_TaskCompletedEventHandler DVSManagerExportEntity_TaskCompleted;

        private DVSManagerImportEntity_TaskCompletedEventHandler DVSManagerImportEntity_TaskCompleted;

        private DVSManagerLookupDvPortGroupCompletedEventHandler DVSManagerLookupDvPortGroupCompleted;

        private UpdateDVSLacpGroupConfig_TaskCompletedEventHandler UpdateDVSLacpGroupConfig_TaskCompleted;

        private ReadNextEventsCompletedEventHandler ReadNextEventsCompleted;

        private ReadPreviousEventsCompletedEventHandler ReadPreviousEventsCompleted;

        private RetrieveArgumentDescriptionCompletedEventHandler RetrieveArgumentDescriptionCompleted;

        private CreateCollectorForEventsCompletedEventHandler CreateCollectorForEventsCompleted;

        private LogUserEventCompletedEventHandler LogUserEventCompleted;

        private QueryEventsCompletedEventHandler QueryEventsCompleted;

        private PostEventCompletedEventHandler PostEventCompleted;

        private JoinDomain_TaskCompletedEventHandler JoinDomain_TaskCompleted;

        private JoinDomainWithCAM_TaskCompletedEventHandler JoinDomainWithCAM_TaskCompleted;

        private ImportCertificateForCAM_TaskCompletedEventHandler ImportCertificateForCAM_TaskCompleted;

        private LeaveCurrentDomain_TaskCompletedEventHandler LeaveCurrentDomain_TaskCompleted;

        private ReconfigureAutostartCompletedEventHandler ReconfigureAutostartCompleted;

        private AutoStartPowerOnCompletedEventHandler AutoStartPowerOnCompleted;

        private AutoStartPowerOffCompletedEventHandler AutoStartPowerOffCompleted;

        private QueryBootDevicesCompletedEventHandler QueryBootDevicesCompleted;

        private UpdateBootDeviceCompletedEventHandler UpdateBootDeviceCompleted;

        private ConfigureHostCache_TaskCompletedEventHandler ConfigureHostCache_TaskCompleted;

        private EnableHyperThreadingCompletedEventHandler EnableHyperThreadingCompleted;

        private DisableHyperThreadingCompletedEventHandler DisableHyperThreadingCompleted;

        private SearchDatastore_TaskCompletedEventHandler SearchDatastore_TaskCompleted;

        private SearchDatastoreSubFolders_TaskCompletedEventHandler SearchDatastoreSubFolders_TaskCompleted;

        private DeleteFileCompletedEventHandler DeleteFileCompleted;

        private UpdateLocalSwapDatastoreCompletedEventHandler UpdateLocalSwapDatastoreCompleted;

        private QueryAvailableDisksForVmfsCompletedEventHandler QueryAvailableDisksForVmfsCompleted;

        private QueryVmfsDatastoreCreateOptionsCompletedEventHandler QueryVmfsDatastoreCreateOptionsCompleted;

        private CreateVmfsDatastoreCompletedEventHandler CreateVmfsDatastoreCompleted;

        private QueryVmfsDatastoreExtendOptionsCompletedEventHandler QueryVmfsDatastoreExtendOptionsCompleted;

        private QueryVmfsDatastoreExpandOptionsCompletedEventHandler QueryVmfsDatastoreExpandOptionsCompleted;

        private ExtendVmfsDatastoreCompletedEventHandler ExtendVmfsDatastoreCompleted;

        private ExpandVmfsDatastoreCompletedEventHandler ExpandVmfsDatastoreCompleted;

        private CreateNasDatastoreCompletedEventHandler CreateNasDatastoreCompleted;

        private CreateLocalDatastoreCompletedEventHandler CreateLocalDatastoreCompleted;

        private RemoveDatastoreCompletedEventHandler RemoveDatastoreCompleted;

        private ConfigureDatastorePrincipalCompletedEventHandler ConfigureDatastorePrincipalCompleted;

        private QueryUnresolvedVmfsVolumesCompletedEventHandler QueryUnresolvedVmfsVolumesCompleted;

        private ResignatureUnresolvedVmfsVolume_TaskCompletedEventHandler ResignatureUnresolvedVmfsVolume_TaskCompleted;

        private UpdateDateTimeConfigCompletedEventHandler UpdateDateTimeConfigCompleted;

        private QueryAvailableTimeZonesCompletedEventHandler QueryAvailableTimeZonesCompleted;

        private QueryDateTimeCompletedEventHandler QueryDateTimeCompleted;

        private UpdateDateTimeCompletedEventHandler UpdateDateTimeCompleted;

        private RefreshDateTimeSystemCompletedEventHandler RefreshDateTimeSystemCompleted;

        private QueryAvailablePartitionCompletedEventHandler QueryAvailablePartitionCompleted;

        private SelectActivePartitionCompletedEventHandler SelectActivePartitionCompleted;

        private QueryPartitionCreateOptionsCompletedEventHandler QueryPartitionCreateOptionsCompleted;

        private QueryPartitionCreateDescCompletedEventHandler QueryPartitionCreateDescCompleted;

        private CreateDiagnosticPartitionCompletedEventHandler CreateDiagnosticPartitionCompleted;

        private EsxAgentHostManagerUpdateConfigCompletedEventHandler EsxAgentHostManagerUpdateConfigCompleted;

        private UpdateDefaultPolicyCompletedEventHandler UpdateDefaultPolicyCompleted;

        private EnableRulesetCompletedEventHandler EnableRulesetCompleted;

        private DisableRulesetCompletedEventHandler DisableRulesetCompleted;

        private UpdateRulesetCompletedEventHandler UpdateRulesetCompleted;

        private RefreshFirewallCompletedEventHandler RefreshFirewallCompleted;

        private ResetFirmwareToFactoryDefaultsCompletedEventHandler ResetFirmwareToFactoryDefaultsCompleted;

        private BackupFirmwareConfigurationCompletedEventHandler BackupFirmwareConfigurationCompleted;

        private QueryFirmwareConfigUploadURLCompletedEventHandler QueryFirmwareConfigUploadURLCompleted;

        private RestoreFirmwareConfigurationCompletedEventHandler RestoreFirmwareConfigurationCompleted;

        private RefreshGraphicsManagerCompletedEventHandler RefreshGraphicsManagerCompleted;

        private IsSharedGraphicsActiveCompletedEventHandler IsSharedGraphicsActiveCompleted;

        private RefreshHealthStatusSystemCompletedEventHandler RefreshHealthStatusSystemCompleted;

        private ResetSystemHealthInfoCompletedEventHandler ResetSystemHealthInfoCompleted;

        private HostImageConfigGetAcceptanceCompletedEventHandler HostImageConfigGetAcceptanceCompleted;

        private HostImageConfigGetProfileCompletedEventHandler HostImageConfigGetProfileCompleted;

        private UpdateHostImageAcceptanceLevelCompletedEventHandler UpdateHostImageAcceptanceLevelCompleted;

        private QueryVnicStatusCompletedEventHandler QueryVnicStatusCompleted;

        private QueryPnicStatusCompletedEventHandler QueryPnicStatusCompleted;

        private QueryBoundVnicsCompletedEventHandler QueryBoundVnicsCompleted;

        private QueryCandidateNicsCompletedEventHandler QueryCandidateNicsCompleted;

        private BindVnicCompletedEventHandler BindVnicCompleted;

        private UnbindVnicCompletedEventHandler UnbindVnicCompleted;

        private QueryMigrationDependenciesCompletedEventHandler QueryMigrationDependenciesCompleted;

        private QueryModulesCompletedEventHandler QueryModulesCompleted;

        private UpdateModuleOptionStringCompletedEventHandler UpdateModuleOptionStringCompleted;

        private QueryConfiguredModuleOptionStringCompletedEventHandler QueryConfiguredModuleOptionStringCompleted;

        private CreateUserCompletedEventHandler CreateUserCompleted;

        private UpdateUserCompletedEventHandler UpdateUserCompleted;

        private CreateGroupCompletedEventHandler CreateGroupCompleted;

        private RemoveUserCompletedEventHandler RemoveUserCompleted;

        private RemoveGroupCompletedEventHandler RemoveGroupCompleted;

        private AssignUserToGroupCompletedEventHandler AssignUserToGroupCompleted;

        private UnassignUserFromGroupCompletedEventHandler UnassignUserFromGroupCompleted;

        private ReconfigureServiceConsoleReservationCompletedEventHandler ReconfigureServiceConsoleReservationCompleted;

        private ReconfigureVirtualMachineReservationCompletedEventHandler ReconfigureVirtualMachineReservationCompleted;

        private UpdateNetworkConfigCompletedEventHandler UpdateNetworkConfigCompleted;

        private UpdateDnsConfigCompletedEventHandler UpdateDnsConfigCompleted;

        private UpdateIpRouteConfigCompletedEventHandler UpdateIpRouteConfigCompleted;

        private UpdateConsoleIpRouteConfigCompletedEventHandler UpdateConsoleIpRouteConfigCompleted;

        private UpdateIpRouteTableConfigCompletedEventHandler UpdateIpRouteTableConfigCompleted;

        private AddVirtualSwitchCompletedEventHandler AddVirtualSwitchCompleted;

        private RemoveVirtualSwitchCompletedEventHandler RemoveVirtualSwitchCompleted;

        private UpdateVirtualSwitchCompletedEventHandler UpdateVirtualSwitchCompleted;

        private AddPortGroupCompletedEventHandler AddPortGroupCompleted;

        private RemovePortGroupCompletedEventHandler RemovePortGroupCompleted;

        private UpdatePortGroupCompletedEventHandler UpdatePortGroupCompleted;

        private UpdatePhysicalNicLinkSpeedCompletedEventHandler UpdatePhysicalNicLinkSpeedCompleted;

        private QueryNetworkHintCompletedEventHandler QueryNetworkHintCompleted;

        private AddVirtualNicCompletedEventHandler AddVirtualNicCompleted;

        private RemoveVirtualNicCompletedEventHandler RemoveVirtualNicCompleted;

        private UpdateVirtualNicCompletedEventHandler UpdateVirtualNicCompleted;

        private AddServiceConsoleVirtualNicCompletedEventHandler AddServiceConsoleVirtualNicCompleted;

        private RemoveServiceConsoleVirtualNicCompletedEventHandler RemoveServiceConsoleVirtualNicCompleted;

        private UpdateServiceConsoleVirtualNicCompletedEventHandler UpdateServiceConsoleVirtualNicCompleted;

        private RestartServiceConsoleVirtualNicCompletedEventHandler RestartServiceConsoleVirtualNicCompleted;

        private RefreshNetworkSystemCompletedEventHandler RefreshNetworkSystemCompleted;

        private CheckHostPatch_TaskCompletedEventHandler CheckHostPatch_TaskCompleted;

        private ScanHostPatch_TaskCompletedEventHandler ScanHostPatch_TaskCompleted;

        private ScanHostPatchV2_TaskCompletedEventHandler ScanHostPatchV2_TaskCompleted;

        private StageHostPatch_TaskCompletedEventHandler StageHostPatch_TaskCompleted;

        private InstallHostPatch_TaskCompletedEventHandler InstallHostPatch_TaskCompleted;

        private InstallHostPatchV2_TaskCompletedEventHandler InstallHostPatchV2_TaskCompleted;

        private UninstallHostPatch_TaskCompletedEventHandler UninstallHostPatch_TaskCompleted;

        private QueryHostPatch_TaskCompletedEventHandler QueryHostPatch_TaskCompleted;

        private RefreshCompletedEventHandler RefreshCompleted;

        private UpdatePassthruConfigCompletedEventHandler UpdatePassthruConfigCompleted;

        private ConfigurePowerPolicyCompletedEventHandler ConfigurePowerPolicyCompleted;

        private UpdateServicePolicyCompletedEventHandler UpdateServicePolicyCompleted;

        private StartServiceCompletedEventHandler StartServiceCompleted;

        private StopServiceCompletedEventHandler StopServiceCompleted;

        private RestartServiceCompletedEventHandler RestartServiceCompleted;

        private UninstallServiceCompletedEventHandler UninstallServiceCompleted;

        private RefreshServicesCompletedEventHandler RefreshServicesCompleted;

        private ReconfigureSnmpAgentCompletedEventHandler ReconfigureSnmpAgentCompleted;

        private SendTestNotificationCompletedEventHandler SendTestNotificationCompleted;

        private RetrieveDiskPartitionInfoCompletedEventHandler RetrieveDiskPartitionInfoCompleted;

        private ComputeDiskPartitionInfoCompletedEventHandler ComputeDiskPartitionInfoCompleted;

        private ComputeDiskPartitionInfoForResizeCompletedEventHandler ComputeDiskPartitionInfoForResizeCompleted;

        private UpdateDiskPartitionsCompletedEventHandler UpdateDiskPartitionsCompleted;

        private FormatVmfsCompletedEventHandler FormatVmfsCompleted;

        private MountVmfsVolumeCompletedEventHandler MountVmfsVolumeCompleted;

        private UnmountVmfsVolumeCompletedEventHandler UnmountVmfsVolumeCompleted;

        private DeleteVmfsVolumeStateCompletedEventHandler DeleteVmfsVolumeStateCompleted;

        private RescanVmfsCompletedEventHandler RescanVmfsCompleted;

        private AttachVmfsExtentCompletedEventHandler AttachVmfsExtentCompleted;

        private ExpandVmfsExtentCompletedEventHandler ExpandVmfsExtentCompleted;

        private UpgradeVmfsCompletedEventHandler UpgradeVmfsCompleted;

        private UpgradeVmLayoutCompletedEventHandler UpgradeVmLayoutCompleted;

        private QueryUnresolvedVmfsVolumeCompletedEventHandler QueryUnresolvedVmfsVolumeCompleted;

        private ResolveMultipleUnresolvedVmfsVolumesCompletedEventHandler ResolveMultipleUnresolvedVmfsVolumesCompleted;

        private ResolveMultipleUnresolvedVmfsVolumesEx_TaskCompletedEventHandler ResolveMultipleUnresolvedVmfsVolumesEx_TaskCompleted;

        private UnmountForceMountedVmfsVolumeCompletedEventHandler UnmountForceMountedVmfsVolumeCompleted;

        private RescanHbaCompletedEventHandler RescanHbaCompleted;

        private RescanAllHbaCompletedEventHandler RescanAllHbaCompleted;

        private UpdateSoftwareInternetScsiEnabledCompletedEventHandler UpdateSoftwareInternetScsiEnabledCompleted;

        private UpdateInternetScsiDiscoveryPropertiesCompletedEventHandler UpdateInternetScsiDiscoveryPropertiesCompleted;

        private UpdateInternetScsiAuthenticationPropertiesCompletedEventHandler UpdateInternetScsiAuthenticationPropertiesCompleted;

        private UpdateInternetScsiDigestPropertiesCompletedEventHandler UpdateInternetScsiDigestPropertiesCompleted;

        private UpdateInternetScsiAdvancedOptionsCompletedEventHandler UpdateInternetScsiAdvancedOptionsCompleted;

        private UpdateInternetScsiIPPropertiesCompletedEventHandler UpdateInternetScsiIPPropertiesCompleted;

        private UpdateInternetScsiNameCompletedEventHandler UpdateInternetScsiNameCompleted;

        private UpdateInternetScsiAliasCompletedEventHandler UpdateInternetScsiAliasCompleted;

        private AddInternetScsiSendTargetsCompletedEventHandler AddInternetScsiSendTargetsCompleted;

        private RemoveInternetScsiSendTargetsCompletedEventHandler RemoveInternetScsiSendTargetsCompleted;

        private AddInternetScsiStaticTargetsCompletedEventHandler AddInternetScsiStaticTargetsCompleted;

        private RemoveInternetScsiStaticTargetsCompletedEventHandler RemoveInternetScsiStaticTargetsCompleted;

        private EnableMultipathPathCompletedEventHandler EnableMultipathPathCompleted;

        private DisableMultipathPathCompletedEventHandler DisableMultipathPathCompleted;

        private SetMultipathLunPolicyCompletedEventHandler SetMultipathLunPolicyCompleted;

        private QueryPathSelectionPolicyOptionsCompletedEventHandler QueryPathSelectionPolicyOptionsCompleted;

        private QueryStorageArrayTypePolicyOptionsCompletedEventHandler QueryStorageArrayTypePolicyOptionsCompleted;

        private UpdateScsiLunDisplayNameCompletedEventHandler UpdateScsiLunDisplayNameCompleted;

        private DetachScsiLunCompletedEventHandler DetachScsiLunCompleted;

        private DeleteScsiLunStateCompletedEventHandler DeleteScsiLunStateCompleted;

        private AttachScsiLunCompletedEventHandler AttachScsiLunCompleted;

        private RefreshStorageSystemCompletedEventHandler RefreshStorageSystemCompleted;

        private DiscoverFcoeHbasCompletedEventHandler DiscoverFcoeHbasCompleted;

        private MarkForRemovalCompletedEventHandler MarkForRemovalCompleted;

        private FormatVffsCompletedEventHandler FormatVffsCompleted;

        private ExtendVffsCompletedEventHandler ExtendVffsCompleted;

        private DestroyVffsCompletedEventHandler DestroyVffsCompleted;

        private MountVffsVolumeCompletedEventHandler MountVffsVolumeCompleted;

        private UnmountVffsVolumeCompletedEventHandler UnmountVffsVolumeCompleted;

        private DeleteVffsVolumeStateCompletedEventHandler DeleteVffsVolumeStateCompleted;

        private RescanVffsCompletedEventHandler RescanVffsCompleted;

        private QueryAvailableSsdsCompletedEventHandler QueryAvailableSsdsCompleted;

        private ConfigureVFlashResourceEx_TaskCompletedEventHandler ConfigureVFlashResourceEx_TaskCompleted;

        private HostConfigureVFlashResourceCompletedEventHandler HostConfigureVFlashResourceCompleted;

        private HostRemoveVFlashResourceCompletedEventHandler HostRemoveVFlashResourceCompleted;

        private HostConfigVFlashCacheCompletedEventHandler HostConfigVFlashCacheCompleted;

        private HostGetVFlashModuleDefaultConfigCompletedEventHandler HostGetVFlashModuleDefaultConfigCompleted;

        private UpdateIpConfigCompletedEventHandler UpdateIpConfigCompleted;

        private SelectVnicCompletedEventHandler SelectVnicCompleted;

        private DeselectVnicCompletedEventHandler DeselectVnicCompleted;

        private QueryNetConfigCompletedEventHandler QueryNetConfigCompleted;

        private SelectVnicForNicTypeCompletedEventHandler SelectVnicForNicTypeCompleted;

        private DeselectVnicForNicTypeCompletedEventHandler DeselectVnicForNicTypeCompleted;

        private QueryCmmdsCompletedEventHandler QueryCmmdsCompleted;

        private QueryPhysicalVsanDisksCompletedEventHandler QueryPhysicalVsanDisksCompleted;

        private QueryVsanObjectsCompletedEventHandler QueryVsanObjectsCompleted;

        private QueryObjectsOnPhysicalVsanDiskCompletedEventHandler QueryObjectsOnPhysicalVsanDiskCompleted;

        private QueryDisksForVsanCompletedEventHandler QueryDisksForVsanCompleted;

        private AddDisks_TaskCompletedEventHandler AddDisks_TaskCompleted;

        private InitializeDisks_TaskCompletedEventHandler InitializeDisks_TaskCompleted;

        private RemoveDisk_TaskCompletedEventHandler RemoveDisk_TaskCompleted;

        private RemoveDiskMapping_TaskCompletedEventHandler RemoveDiskMapping_TaskCompleted;

        private UpdateVsan_TaskCompletedEventHandler UpdateVsan_TaskCompleted;

        private QueryHostStatusCompletedEventHandler QueryHostStatusCompleted;

        private QueryOptionsCompletedEventHandler QueryOptionsCompleted;

        private UpdateOptionsCompletedEventHandler UpdateOptionsCompleted;

        private CheckCompliance_TaskCompletedEventHandler CheckCompliance_TaskCompleted;

        private QueryComplianceStatusCompletedEventHandler QueryComplianceStatusCompleted;

        private ClearComplianceStatusCompletedEventHandler ClearComplianceStatusCompleted;

        private QueryExpressionMetadataCompletedEventHandler QueryExpressionMetadataCompleted;

        private RetrieveDescriptionCompletedEventHandler RetrieveDescriptionCompleted;

        private DestroyProfileCompletedEventHandler DestroyProfileCompleted;

        private AssociateProfileCompletedEventHandler AssociateProfileCompleted;

        private DissociateProfileCompletedEventHandler DissociateProfileCompleted;

        private CheckProfileCompliance_TaskCompletedEventHandler CheckProfileCompliance_TaskCompleted;

        private ExportProfileCompletedEventHandler ExportProfileCompleted;

        private CreateProfileCompletedEventHandler CreateProfileCompleted;

        private QueryPolicyMetadataCompletedEventHandler QueryPolicyMetadataCompleted;

        private FindAssociatedProfileCompletedEventHandler FindAssociatedProfileCompleted;

        private UpdateClusterProfileCompletedEventHandler UpdateClusterProfileCompleted;

        private UpdateReferenceHostCompletedEventHandler UpdateReferenceHostCompleted;

        private UpdateHostProfileCompletedEventHandler UpdateHostProfileCompleted;

        private ExecuteHostProfileCompletedEventHandler ExecuteHostProfileCompleted;

        private ApplyHostConfig_TaskCompletedEventHandler ApplyHostConfig_TaskCompleted;

        private GenerateConfigTaskListCompletedEventHandler GenerateConfigTaskListCompleted;

        private GenerateHostProfileTaskList_TaskCompletedEventHandler GenerateHostProfileTaskList_TaskCompleted;

        private QueryHostProfileMetadataCompletedEventHandler QueryHostProfileMetadataCompleted;

        private QueryProfileStructureCompletedEventHandler QueryProfileStructureCompleted;

        private CreateDefaultProfileCompletedEventHandler CreateDefaultProfileCompleted;

        private UpdateAnswerFile_TaskCompletedEventHandler UpdateAnswerFile_TaskCompleted;

        private RetrieveAnswerFileCompletedEventHandler RetrieveAnswerFileCompleted;

        private RetrieveAnswerFileForProfileCompletedEventHandler RetrieveAnswerFileForProfileCompleted;

        private ExportAnswerFile_TaskCompletedEventHandler ExportAnswerFile_TaskCompleted;

        private CheckAnswerFileStatus_TaskCompletedEventHandler CheckAnswerFileStatus_TaskCompleted;

        private QueryAnswerFileStatusCompletedEventHandler QueryAnswerFileStatusCompleted;

        private RemoveScheduledTaskCompletedEventHandler RemoveScheduledTaskCompleted;

        private ReconfigureScheduledTaskCompletedEventHandler ReconfigureScheduledTaskCompleted;

        private RunScheduledTaskCompletedEventHandler RunScheduledTaskCompleted;

        private CreateScheduledTaskCompletedEventHandler CreateScheduledTaskCompleted;

        private RetrieveEntityScheduledTaskCompletedEventHandler RetrieveEntityScheduledTaskCompleted;

        private CreateObjectScheduledTaskCompletedEventHandler CreateObjectScheduledTaskCompleted;

        private RetrieveObjectScheduledTaskCompletedEventHandler RetrieveObjectScheduledTaskCompleted;

        private OpenInventoryViewFolderCompletedEventHandler OpenInventoryViewFolderCompleted;

        private CloseInventoryViewFolderCompletedEventHandler CloseInventoryViewFolderCompleted;

        private ModifyListViewCompletedEventHandler ModifyListViewCompleted;

        private ResetListViewCompletedEventHandler ResetListViewCompleted;

        private ResetListViewFromViewCompletedEventHandler ResetListViewFromViewCompleted;

        private DestroyViewCompletedEventHandler DestroyViewCompleted;

        private CreateInventoryViewCompletedEventHandler CreateInventoryViewCompleted;

        private CreateContainerViewCompletedEventHandler CreateContainerViewCompleted;

        private CreateListViewCompletedEventHandler CreateListViewCompleted;

        private CreateListViewFromViewCompletedEventHandler CreateListViewFromViewCompleted;

        private RevertToSnapshot_TaskCompletedEventHandler RevertToSnapshot_TaskCompleted;

        private RemoveSnapshot_TaskCompletedEventHandler RemoveSnapshot_TaskCompleted;

        private RenameSnapshotCompletedEventHandler RenameSnapshotCompleted;

        private ExportSnapshotCompletedEventHandler ExportSnapshotCompleted;

        private CheckCompatibility_TaskCompletedEventHandler CheckCompatibility_TaskCompleted;

        private QueryVMotionCompatibilityEx_TaskCompletedEventHandler QueryVMotionCompatibilityEx_TaskCompleted;

        private CheckMigrate_TaskCompletedEventHandler CheckMigrate_TaskCompleted;

        private CheckRelocate_TaskCompletedEventHandler CheckRelocate_TaskCompleted;

        private ValidateCredentialsInGuestCompletedEventHandler ValidateCredentialsInGuestCompleted;

        private AcquireCredentialsInGuestCompletedEventHandler AcquireCredentialsInGuestCompleted;

        private ReleaseCredentialsInGuestCompletedEventHandler ReleaseCredentialsInGuestCompleted;

        private MakeDirectoryInGuestCompletedEventHandler MakeDirectoryInGuestCompleted;

        private DeleteFileInGuestCompletedEventHandler DeleteFileInGuestCompleted;

        private DeleteDirectoryInGuestCompletedEventHandler DeleteDirectoryInGuestCompleted;

        private MoveDirectoryInGuestCompletedEventHandler MoveDirectoryInGuestCompleted;

        private MoveFileInGuestCompletedEventHandler MoveFileInGuestCompleted;

        private CreateTemporaryFileInGuestCompletedEventHandler CreateTemporaryFileInGuestCompleted;

        private CreateTemporaryDirectoryInGuestCompletedEventHandler CreateTemporaryDirectoryInGuestCompleted;

        private ListFilesInGuestCompletedEventHandler ListFilesInGuestCompleted;

        private ChangeFileAttributesInGuestCompletedEventHandler ChangeFileAttributesInGuestCompleted;

        private InitiateFileTransferFromGuestCompletedEventHandler InitiateFileTransferFromGuestCompleted;

        private InitiateFileTransferToGuestCompletedEventHandler InitiateFileTransferToGuestCompleted;

        private StartProgramInGuestCompletedEventHandler StartProgramInGuestCompleted;

        private ListProcessesInGuestCompletedEventHandler ListProcessesInGuestCompleted;

        private TerminateProcessInGuestCompletedEventHandler TerminateProcessInGuestCompleted;

        private ReadEnvironmentVariableInGuestCompletedEventHandler ReadEnvironmentVariableInGuestCompleted;
        
    }
}
