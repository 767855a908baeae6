namespace Vim25Api {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using Microsoft.Web.Services3;
    

    /// <remarks/>
    public partial class VimService : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        /// <remarks/>
        public event HttpNfcLeaseProgressCompletedEventHandler HttpNfcLeaseProgressCompleted;
        
        /// <remarks/>
        public event QueryIpPoolsCompletedEventHandler QueryIpPoolsCompleted;
        
        /// <remarks/>
        public event CreateIpPoolCompletedEventHandler CreateIpPoolCompleted;
        
        /// <remarks/>
        public event UpdateIpPoolCompletedEventHandler UpdateIpPoolCompleted;
        
        /// <remarks/>
        public event DestroyIpPoolCompletedEventHandler DestroyIpPoolCompleted;
        
        /// <remarks/>
        public event AllocateIpv4AddressCompletedEventHandler AllocateIpv4AddressCompleted;
        
        /// <remarks/>
        public event AllocateIpv6AddressCompletedEventHandler AllocateIpv6AddressCompleted;
        
        /// <remarks/>
        public event ReleaseIpAllocationCompletedEventHandler ReleaseIpAllocationCompleted;
        
        /// <remarks/>
        public event QueryIPAllocationsCompletedEventHandler QueryIPAllocationsCompleted;
        
        /// <remarks/>
        public event UpdateAssignedLicenseCompletedEventHandler UpdateAssignedLicenseCompleted;
        
        /// <remarks/>
        public event RemoveAssignedLicenseCompletedEventHandler RemoveAssignedLicenseCompleted;
        
        /// <remarks/>
        public event QueryAssignedLicensesCompletedEventHandler QueryAssignedLicensesCompleted;
        
        /// <remarks/>
        public event QuerySupportedFeaturesCompletedEventHandler QuerySupportedFeaturesCompleted;
        
        /// <remarks/>
        public event QueryLicenseSourceAvailabilityCompletedEventHandler QueryLicenseSourceAvailabilityCompleted;
        
        /// <remarks/>
        public event QueryLicenseUsageCompletedEventHandler QueryLicenseUsageCompleted;
        
        /// <remarks/>
        public event SetLicenseEditionCompletedEventHandler SetLicenseEditionCompleted;
        
        /// <remarks/>
        public event CheckLicenseFeatureCompletedEventHandler CheckLicenseFeatureCompleted;
        
        /// <remarks/>
        public event EnableFeatureCompletedEventHandler EnableFeatureCompleted;
        
        /// <remarks/>
        public event DisableFeatureCompletedEventHandler DisableFeatureCompleted;
        
        /// <remarks/>
        public event ConfigureLicenseSourceCompletedEventHandler ConfigureLicenseSourceCompleted;
        
        /// <remarks/>
        public event UpdateLicenseCompletedEventHandler UpdateLicenseCompleted;
        
        /// <remarks/>
        public event AddLicenseCompletedEventHandler AddLicenseCompleted;
        
        /// <remarks/>
        public event RemoveLicenseCompletedEventHandler RemoveLicenseCompleted;
        
        /// <remarks/>
        public event DecodeLicenseCompletedEventHandler DecodeLicenseCompleted;
        
        /// <remarks/>
        public event UpdateLicenseLabelCompletedEventHandler UpdateLicenseLabelCompleted;
        
        /// <remarks/>
        public event RemoveLicenseLabelCompletedEventHandler RemoveLicenseLabelCompleted;
        
        /// <remarks/>
        public event ReloadCompletedEventHandler ReloadCompleted;
        
        /// <remarks/>
        public event Rename_TaskCompletedEventHandler Rename_TaskCompleted;
        
        /// <remarks/>
        public event Destroy_TaskCompletedEventHandler Destroy_TaskCompleted;
        
        /// <remarks/>
        public event DestroyNetworkCompletedEventHandler DestroyNetworkCompleted;
        
        /// <remarks/>
        public event ValidateHostCompletedEventHandler ValidateHostCompleted;
        
        /// <remarks/>
        public event ParseDescriptorCompletedEventHandler ParseDescriptorCompleted;
        
        /// <remarks/>
        public event CreateImportSpecCompletedEventHandler CreateImportSpecCompleted;
        
        /// <remarks/>
        public event CreateDescriptorCompletedEventHandler CreateDescriptorCompleted;
        
        /// <remarks/>
        public event QueryPerfProviderSummaryCompletedEventHandler QueryPerfProviderSummaryCompleted;
        
        /// <remarks/>
        public event QueryAvailablePerfMetricCompletedEventHandler QueryAvailablePerfMetricCompleted;
        
        /// <remarks/>
        public event QueryPerfCounterCompletedEventHandler QueryPerfCounterCompleted;
        
        /// <remarks/>
        public event QueryPerfCounterByLevelCompletedEventHandler QueryPerfCounterByLevelCompleted;
        
        /// <remarks/>
        public event QueryPerfCompletedEventHandler QueryPerfCompleted;
        
        /// <remarks/>
        public event QueryPerfCompositeCompletedEventHandler QueryPerfCompositeCompleted;
        
        /// <remarks/>
        public event CreatePerfIntervalCompletedEventHandler CreatePerfIntervalCompleted;
        
        /// <remarks/>
        public event RemovePerfIntervalCompletedEventHandler RemovePerfIntervalCompleted;
        
        /// <remarks/>
        public event UpdatePerfIntervalCompletedEventHandler UpdatePerfIntervalCompleted;
        
        /// <remarks/>
        public event UpdateCounterLevelMappingCompletedEventHandler UpdateCounterLevelMappingCompleted;
        
        /// <remarks/>
        public event ResetCounterLevelMappingCompletedEventHandler ResetCounterLevelMappingCompleted;
        
        /// <remarks/>
        public event EstimateDatabaseSizeCompletedEventHandler EstimateDatabaseSizeCompleted;
        
        /// <remarks/>
        public event UpdateConfigCompletedEventHandler UpdateConfigCompleted;
        
        /// <remarks/>
        public event MoveIntoResourcePoolCompletedEventHandler MoveIntoResourcePoolCompleted;
        
        /// <remarks/>
        public event UpdateChildResourceConfigurationCompletedEventHandler UpdateChildResourceConfigurationCompleted;
        
        /// <remarks/>
        public event CreateResourcePoolCompletedEventHandler CreateResourcePoolCompleted;
        
        /// <remarks/>
        public event DestroyChildrenCompletedEventHandler DestroyChildrenCompleted;
        
        /// <remarks/>
        public event CreateVAppCompletedEventHandler CreateVAppCompleted;
        
        /// <remarks/>
        public event CreateChildVM_TaskCompletedEventHandler CreateChildVM_TaskCompleted;
        
        /// <remarks/>
        public event RegisterChildVM_TaskCompletedEventHandler RegisterChildVM_TaskCompleted;
        
        /// <remarks/>
        public event ImportVAppCompletedEventHandler ImportVAppCompleted;
        
        /// <remarks/>
        public event QueryResourceConfigOptionCompletedEventHandler QueryResourceConfigOptionCompleted;
        
        /// <remarks/>
        public event RefreshRuntimeCompletedEventHandler RefreshRuntimeCompleted;
        
        /// <remarks/>
        public event FindByUuidCompletedEventHandler FindByUuidCompleted;
        
        /// <remarks/>
        public event FindByDatastorePathCompletedEventHandler FindByDatastorePathCompleted;
        
        /// <remarks/>
        public event FindByDnsNameCompletedEventHandler FindByDnsNameCompleted;
        
        /// <remarks/>
        public event FindByIpCompletedEventHandler FindByIpCompleted;
        
        /// <remarks/>
        public event FindByInventoryPathCompletedEventHandler FindByInventoryPathCompleted;
        
        /// <remarks/>
        public event FindChildCompletedEventHandler FindChildCompleted;
        
        /// <remarks/>
        public event FindAllByUuidCompletedEventHandler FindAllByUuidCompleted;
        
        /// <remarks/>
        public event FindAllByDnsNameCompletedEventHandler FindAllByDnsNameCompleted;
        
        /// <remarks/>
        public event FindAllByIpCompletedEventHandler FindAllByIpCompleted;
        
        /// <remarks/>
        public event CurrentTimeCompletedEventHandler CurrentTimeCompleted;
        
        /// <remarks/>
        public event RetrieveServiceContentCompletedEventHandler RetrieveServiceContentCompleted;
        
        /// <remarks/>
        public event ValidateMigrationCompletedEventHandler ValidateMigrationCompleted;
        
        /// <remarks/>
        public event QueryVMotionCompatibilityCompletedEventHandler QueryVMotionCompatibilityCompleted;
        
        /// <remarks/>
        public event RetrieveProductComponentsCompletedEventHandler RetrieveProductComponentsCompleted;
        
        /// <remarks/>
        public event QueryServiceListCompletedEventHandler QueryServiceListCompleted;
        
        /// <remarks/>
        public event UpdateServiceMessageCompletedEventHandler UpdateServiceMessageCompleted;
    }
}
