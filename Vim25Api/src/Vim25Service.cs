namespace Vim25Api
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    using System.Xml.Schema;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.CodeDom.Compiler;
    using System.Web.Services.Description;

    [Serializable, DebuggerStepThrough, GeneratedCode("wsdl", "2.0.50727.3038"), XmlType(Namespace="urn:vim25"), DesignerCategory("code")]
    public class VirtualDiskFlatVer2BackingOption : VirtualDeviceFileBackingOption
    {
        private ChoiceOption diskModeField;
        private BoolOption splitField;
        private BoolOption writeThroughField;
        private bool growableField;
        private bool hotGrowableField;
        private bool uuidField;
        private BoolOption thinProvisionedField;
        private BoolOption eagerlyScrubField;
        private ChoiceOption deltaDiskFormatField;
        private VirtualDiskDeltaDiskFormatsSupported[] deltaDiskFormatsSupportedField;

        public ChoiceOption diskMode
        {
            get
            {
                return this.diskModeField;
            }
            set
            {
                this.diskModeField = value;
            }
        }

        public BoolOption split
        {
            get
            {
                return this.splitField;
            }
            set
            {
                this.splitField = value;
            }
        }

        public BoolOption writeThrough
        {
            get
            {
                return this.writeThroughField;
            }
            set
            {
                this.writeThroughField = value;
            }
        }

        public bool growable
        {
            get
            {
                return this.growableField;
            }
            set
            {
                this.growableField = value;
            }
        }

        public bool hotGrowable
        {
            get
            {
                return this.hotGrowableField;
            }
            set
            {
                this.hotGrowableField = value;
            }
        }

        public bool uuid
        {
            get
            {
                return this.uuidField;
            }
            set
            {
                this.uuidField = value;
            }
        }

        public BoolOption thinProvisioned
        {
            get
            {
                return this.thinProvisionedField;
            }
            set
            {
                this.thinProvisionedField = value;
            }
        }

        public BoolOption eagerlyScrub
        {
            get
            {
                return this.eagerlyScrubField;
            }
            set
            {
                this.eagerlyScrubField = value;
            }
        }

        public ChoiceOption deltaDiskFormat
        {
            get
            {
                return this.deltaDiskFormatField;
            }
            set
            {
                this.deltaDiskFormatField = value;
            }
        }

        [XmlElement("deltaDiskFormatsSupported")]
        public VirtualDiskDeltaDiskFormatsSupported[] deltaDiskFormatsSupported
        {
            get
            {
                return this.deltaDiskFormatsSupportedField;
            }
            set
            {
                this.deltaDiskFormatsSupportedField = value;
            }
        }
    }

    [DebuggerStepThrough, GeneratedCode("wsdl", "2.0.50727.3038"), Serializable, DesignerCategory("code"), XmlType(Namespace="urn:vim25")]
    public class VirtualDiskFlatVer1BackingOption : VirtualDeviceFileBackingOption
    {
        private ChoiceOption diskModeField;
        private BoolOption splitField;
        private BoolOption writeThroughField;
        private bool growableField;

        public ChoiceOption diskMode
        {
            get
            {
                return this.diskModeField;
            }
            set
            {
                this.diskModeField = value;
            }
        }

        public BoolOption split
        {
            get
            {
                return this.splitField;
            }
            set
            {
                this.splitField = value;
            }
        }

        public BoolOption writeThrough
        {
            get
            {
                return this.writeThroughField;
            }
            set
            {
                this.writeThroughField = value;
            }
        }

        public bool growable
        {
            get
            {
                return this.growableField;
            }
            set
            {
                this.growableField = value;
            }
        }
    }

    [DebuggerStepThrough, XmlType(Namespace="urn:vim25"), Serializable, GeneratedCode("wsdl", "2.0.50727.3038"), DesignerCategory("code")]
    public class VirtualDiskSparseVer2BackingOption : VirtualDeviceFileBackingOption
    {
        private ChoiceOption diskModeField;
        private BoolOption splitField;
        private BoolOption writeThroughField;
        private bool growableField;
        private bool hotGrowableField;
        private bool uuidField;

        public ChoiceOption diskMode
        {
            get
            {
                return this.diskModeField;
            }
            set
            {
                this.diskModeField = value;
            }
        }

        public BoolOption split
        {
            get
            {
                return this.splitField;
            }
            set
            {
                this.splitField = value;
            }
        }

        public BoolOption writeThrough
        {
            get
            {
                return this.writeThroughField;
            }
            set
            {
                this.writeThroughField = value;
            }
        }

        public bool growable
        {
            get
            {
                return this.growableField;
            }
            set
            {
                this.growableField = value;
            }
        }

        public bool hotGrowable
        {
            get
            {
                return this.hotGrowableField;
            }
            set
            {
                this.hotGrowableField = value;
            }
        }

        public bool uuid
        {
            get
            {
                return this.uuidField;
            }
            set
            {
                this.uuidField = value;
            }
        }
    }

    [Serializable, DesignerCategory("code"), GeneratedCode("wsdl", "2.0.50727.3038"), XmlType(Namespace="urn:vim25"), DebuggerStepThrough]
    public class VirtualDiskSparseVer1BackingOption : VirtualDeviceFileBackingOption
    {
        private ChoiceOption diskModesField;
        private BoolOption splitField;
        private BoolOption writeThroughField;
        private bool growableField;

        public ChoiceOption diskModes
        {
            get
            {
                return this.diskModesField;
            }
            set
            {
                this.diskModesField = value;
            }
        }

        public BoolOption split
        {
            get
            {
                return this.splitField;
            }
            set
            {
                this.splitField = value;
            }
        }

        public BoolOption writeThrough
        {
            get
            {
                return this.writeThroughField;
            }
            set
            {
                this.writeThroughField = value;
            }
        }

        public bool growable
        {
            get
            {
                return this.growableField;
            }
            set
            {
                this.growableField = value;
            }
        }
    }

    [DebuggerStepThrough, XmlType(Namespace="urn:vim25"), Serializable, GeneratedCode("wsdl", "2.0.50727.3038"), DesignerCategory("code")]
    public class VirtualCdromIsoBackingOption : VirtualDeviceFileBackingOption
    {
    }

    [GeneratedCode("wsdl", "2.0.50727.3038"), Serializable, XmlType(Namespace="urn:vim25"), DesignerCategory("code"), DebuggerStepThrough]
    public class VirtualVideoCardOption : VirtualDeviceOption
    {
        private LongOption videoRamSizeInKBField;
        private IntOption numDisplaysField;
        private BoolOption useAutoDetectField;
        private BoolOption support3DField;
        private BoolOption use3dRendererSupportedField;

        public LongOption videoRamSizeInKB
        {
            get
            {
                return this.videoRamSizeInKBField;
            }
            set
            {
                this.videoRamSizeInKBField = value;
            }
        }

        public IntOption numDisplays
        {
            get
            {
                return this.numDisplaysField;
            }
            set
            {
                this.numDisplaysField = value;
            }
        }

        public BoolOption useAutoDetect
        {
            get
            {
                return this.useAutoDetectField;
            }
            set
            {
                this.useAutoDetectField = value;
            }
        }

        public BoolOption support3D
        {
            get
            {
                return this.support3DField;
            }
            set
            {
                this.support3DField = value;
            }
        }

        public BoolOption use3dRendererSupported
        {
            get
            {
                return this.use3dRendererSupportedField;
            }
            set
            {
                this.use3dRendererSupportedField = value;
            }
        }
    }

    [Serializable, DebuggerStepThrough, GeneratedCode("wsdl", "2.0.50727.3038"), DesignerCategory("code"), XmlType(Namespace="urn:vim25")]
    public class VirtualVMIROMOption : VirtualDeviceOption
    {
    }

    [XmlType(Namespace="urn:vim25"), GeneratedCode("wsdl", "2.0.50727.3038"), DesignerCategory("code"), Serializable, DebuggerStepThrough]
    public class VirtualMachineVMCIDeviceOption : VirtualDeviceOption
    {
        private BoolOption allowUnrestrictedCommunicationField;

        public BoolOption allowUnrestrictedCommunication
        {
            get
            {
                return this.allowUnrestrictedCommunicationField;
            }
            set
            {
                this.allowUnrestrictedCommunicationField = value;
            }
        }
    }

    [DebuggerStepThrough, DesignerCategory("code"), GeneratedCode("wsdl", "2.0.50727.3038"), Serializable, XmlType(Namespace="urn:vim25")]
    public class VirtualUSBOption : VirtualDeviceOption
    {
    }

    [DebuggerStepThrough, GeneratedCode("wsdl", "2.0.50727.3038"), Serializable, XmlType(Namespace="urn:vim25"), DesignerCategory("code")]
    public class VirtualSoundCardOption : VirtualDeviceOption
    {
    }

    [Serializable, XmlType(Namespace="urn:vim25"), DebuggerStepThrough, GeneratedCode("wsdl", "2.0.50727.3038"), DesignerCategory("code")]
    public class VirtualSoundBlaster16Option : VirtualSoundCardOption
    {
    }

    [GeneratedCode("wsdl", "2.0.50727.3038"), DesignerCategory("code"), DebuggerStepThrough, Serializable, XmlType(Namespace="urn:vim25")]
    public class VirtualHdAudioCardOption : VirtualSoundCardOption
    {
    }

    [Serializable, XmlType(Namespace="urn:vim25"), GeneratedCode("wsdl", "2.0.50727.3038"), DebuggerStepThrough, DesignerCategory("code")]
    public class VirtualEnsoniq1371Option : VirtualSoundCardOption
    {
    }

    [Serializable, GeneratedCode("wsdl", "2.0.50727.3038"), DebuggerStepThrough, XmlType(Namespace="urn:vim25"), DesignerCategory("code")]
    public class VirtualSerialPortOption : VirtualDeviceOption
    {
        private BoolOption yieldOnPollField;

        public BoolOption yieldOnPoll
        {
            get
            {
                return this.yieldOnPollField;
            }
            set
            {
                this.yieldOnPollField = value;
            }
        }
    }

    [Serializable, GeneratedCode("wsdl", "2.0.50727.3038"), DesignerCategory("code"), DebuggerStepThrough, XmlType(Namespace="urn:vim25")]
    public class VirtualSCSIPassthroughOption : VirtualDeviceOption
    {
    }

    [GeneratedCode("wsdl", "2.0.50727.3038"), Serializable, XmlType(Namespace="urn:vim25"), DesignerCategory("code"), DebuggerStepThrough]
    public class VirtualPointingDeviceOption : VirtualDeviceOption
    {
    }

    [Serializable, GeneratedCode("wsdl", "2.0.50727.3038"), XmlType(Namespace="urn:vim25"), DesignerCategory("code"), DebuggerStepThrough]
    public class VirtualParallelPortOption : VirtualDeviceOption
    {
    }

    [Serializable, XmlType(Namespace="urn:vim25"), DesignerCategory("code"), GeneratedCode("wsdl", "2.0.50727.3038"), DebuggerStepThrough]
    public class VirtualPCIPassthroughOption : VirtualDeviceOption
    {
    }

    [GeneratedCode("wsdl", "2.0.50727.3038"), Serializable, DesignerCategory("code"), XmlType(Namespace="urn:vim25"), DebuggerStepThrough]
    public class VirtualKeyboardOption : VirtualDeviceOption
    {
    }

    [Serializable, GeneratedCode("wsdl", "2.0.50727.3038"), XmlType(Namespace="urn:vim25"), DesignerCategory("code"), DebuggerStepThrough]
    public class VirtualFloppyOption : VirtualDeviceOption
    {
    }

    [Serializable, GeneratedCode("wsdl", "2.0.50727.3038"), XmlType(Namespace="urn:vim25"), DesignerCategory("code"), DebuggerStepThrough]
    public class VirtualEthernetCardOption : VirtualDeviceOption
    {
        private ChoiceOption supportedOUIField;
        private ChoiceOption macTypeField;
        private BoolOption wakeOnLanEnabledField;
        private bool vmDirectPathGen2SupportedField;
        private bool vmDirectPathGen2SupportedFieldSpecified;

        public ChoiceOption supportedOUI
        {
            get
            {
                return this.supportedOUIField;
            }
            set
            {
                this.supportedOUIField = value;
            }
        }

        public ChoiceOption macType
        {
            get
            {
                return this.macTypeField;
            }
            set
            {
                this.macTypeField = value;
            }
        }

        public BoolOption wakeOnLanEnabled
        {
            get
            {
                return this.wakeOnLanEnabledField;
            }
            set
            {
                this.wakeOnLanEnabledField = value;
            }
        }

        public bool vmDirectPathGen2Supported
        {
            get
            {
                return this.vmDirectPathGen2SupportedField;
            }
            set
            {
                this.vmDirectPathGen2SupportedField = value;
            }
        }

        [XmlIgnore]
        public bool vmDirectPathGen2SupportedSpecified
        {
            get
            {
                return this.vmDirectPathGen2SupportedFieldSpecified;
            }
            set
            {
                this.vmDirectPathGen2SupportedFieldSpecified = value;
            }
        }
    }

    [XmlType(Namespace="urn:vim25"), DesignerCategory("code"), GeneratedCode("wsdl", "2.0.50727.3038"), DebuggerStepThrough, Serializable]
    public class VirtualVmxnetOption : VirtualEthernetCardOption
    {
    }

    [DebuggerStepThrough, XmlType(Namespace="urn:vim25"), Serializable, GeneratedCode("wsdl", "2.0.50727.3038"), DesignerCategory("code")]
    public class VirtualVmxnet3Option : VirtualVmxnetOption
    {
    }

    [GeneratedCode("wsdl", "2.0.50727.3038"), Serializable, DebuggerStepThrough, XmlType(Namespace="urn:vim25"), DesignerCategory("code")]
    public class VirtualVmxnet2Option : VirtualVmxnetOption
    {
    }

    [DebuggerStepThrough, Serializable, GeneratedCode("wsdl", "2.0.50727.3038"), DesignerCategory("code"), XmlType(Namespace="urn:vim25")]
    public class VirtualSriovEthernetCardOption : VirtualEthernetCardOption
    {
    }

    [Serializable, DesignerCategory("code"), XmlType(Namespace="urn:vim25"), GeneratedCode("wsdl", "2.0.50727.3038"), DebuggerStepThrough]
    public class VirtualPCNet32Option : VirtualEthernetCardOption
    {
        private bool supportsMorphingField;

        public bool supportsMorphing
        {
            get
            {
                return this.supportsMorphingField;
            }
            set
            {
                this.supportsMorphingField = value;
            }
        }
    }

    [GeneratedCode("wsdl", "2.0.50727.3038"), DebuggerStepThrough, XmlType(Namespace="urn:vim25"), Serializable, DesignerCategory("code")]
    public class VirtualE1000eOption : VirtualEthernetCardOption
    {
    }

    [XmlType(Namespace="urn:vim25"), GeneratedCode("wsdl", "2.0.50727.3038"), DebuggerStepThrough, DesignerCategory("code"), Serializable]
    public class VirtualE1000Option : VirtualEthernetCardOption
    {
    }

    [XmlType(Namespace="urn:vim25"), GeneratedCode("wsdl", "2.0.50727.3038"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    public class VirtualDiskOption : VirtualDeviceOption
    {
        private LongOption capacityInKBField;
        private StorageIOAllocationOption ioAllocationOptionField;
        private VirtualDiskOptionVFlashCacheConfigOption vFlashCacheConfigOptionField;

        public LongOption capacityInKB
        {
            get
            {
                return this.capacityInKBField;
            }
            set
            {
                this.capacityInKBField = value;
            }
        }

        public StorageIOAllocationOption ioAllocationOption
        {
            get
            {
                return this.ioAllocationOptionField;
            }
            set
            {
                this.ioAllocationOptionField = value;
            }
        }

        public VirtualDiskOptionVFlashCacheConfigOption vFlashCacheConfigOption
        {
            get
            {
                return this.vFlashCacheConfigOptionField;
            }
            set
            {
                this.vFlashCacheConfigOptionField = value;
            }
        }
    }

    [GeneratedCode("wsdl", "2.0.50727.3038"), XmlType(Namespace="urn:vim25"), DebuggerStepThrough, DesignerCategory("code"), Serializable]
    public class StorageIOAllocationOption : DynamicData
    {
        private LongOption limitOptionField;
        private SharesOption sharesOptionField;

        public LongOption limitOption
        {
            get
            {
                return this.limitOptionField;
            }
            set
            {
                this.limitOptionField = value;
            }
        }

        public SharesOption sharesOption
        {
            get
            {
                return this.sharesOptionField;
            }
            set
            {
                this.sharesOptionField = value;
            }
        }
    }

    [DebuggerStepThrough, GeneratedCode("wsdl", "2.0.50727.3038"), DesignerCategory("code"), Serializable, XmlType(Namespace="urn:vim25")]
    public class SharesOption : DynamicData
    {
        private IntOption sharesOptionField;
        private SharesLevel defaultLevelField;

        public IntOption sharesOption
        {
            get
            {
                return this.sharesOptionField;
            }
            set
            {
                this.sharesOptionField = value;
            }
        }

        public SharesLevel defaultLevel
        {
            get
            {
                return this.defaultLevelField;
            }
            set
            {
                this.defaultLevelField = value;
            }
        }
    }

    [XmlType(Namespace="urn:vim25"), DesignerCategory("code"), GeneratedCode("wsdl", "2.0.50727.3038"), DebuggerStepThrough, Serializable]
    public class VirtualDiskOptionVFlashCacheConfigOption : DynamicData
    {
        private ChoiceOption cacheConsistencyTypeField;
        private ChoiceOption cacheModeField;
        private LongOption reservationInMBField;
        private LongOption blockSizeInKBField;

        public ChoiceOption cacheConsistencyType
        {
            get
            {
                return this.cacheConsistencyTypeField;
            }
            set
            {
                this.cacheConsistencyTypeField = value;
            }
        }

        public ChoiceOption cacheMode
        {
            get
            {
                return this.cacheModeField;
            }
            set
            {
                this.cacheModeField = value;
            }
        }

        public LongOption reservationInMB
        {
            get
            {
                return this.reservationInMBField;
            }
            set
            {
                this.reservationInMBField = value;
            }
        }

        public LongOption blockSizeInKB
        {
            get
            {
                return this.blockSizeInKBField;
            }
            set
            {
                this.blockSizeInKBField = value;
            }
        }
    }

    [XmlType(Namespace="urn:vim25"), GeneratedCode("wsdl", "2.0.50727.3038"), DebuggerStepThrough, Serializable, DesignerCategory("code")]
    public class VirtualControllerOption : VirtualDeviceOption
    {
        private IntOption devicesField;
        private string[] supportedDeviceField;

        public IntOption devices
        {
            get
            {
                return this.devicesField;
            }
            set
            {
                this.devicesField = value;
            }
        }

        [XmlElement("supportedDevice")]
        public string[] supportedDevice
        {
            get
            {
                return this.supportedDeviceField;
            }
            set
            {
                this.supportedDeviceField = value;
            }
        }
    }

    [DebuggerStepThrough, GeneratedCode("wsdl", "2.0.50727.3038"), DesignerCategory("code"), Serializable, XmlType(Namespace="urn:vim25")]
    public class VirtualUSBXHCIControllerOption : VirtualControllerOption
    {
        private BoolOption autoConnectDevicesField;
        private string[] supportedSpeedsField;

        public BoolOption autoConnectDevices
        {
            get
            {
                return this.autoConnectDevicesField;
            }
            set
            {
                this.autoConnectDevicesField = value;
            }
        }

        [XmlElement("supportedSpeeds")]
        public string[] supportedSpeeds
        {
            get
            {
                return this.supportedSpeedsField;
            }
            set
            {
                this.supportedSpeedsField = value;
            }
        }
    }

    [Serializable, DebuggerStepThrough, DesignerCategory("code"), GeneratedCode("wsdl", "2.0.50727.3038"), XmlType(Namespace="urn:vim25")]
    public class VirtualUSBControllerOption : VirtualControllerOption
    {
        private BoolOption autoConnectDevicesField;
        private BoolOption ehciSupportedField;
        private string[] supportedSpeedsField;

        public BoolOption autoConnectDevices
        {
            get
            {
                return this.autoConnectDevicesField;
            }
            set
            {
                this.autoConnectDevicesField = value;
            }
        }

        public BoolOption ehciSupported
        {
            get
            {
                return this.ehciSupportedField;
            }
            set
            {
                this.ehciSupportedField = value;
            }
        }

        [XmlElement("supportedSpeeds")]
        public string[] supportedSpeeds
        {
            get
            {
                return this.supportedSpeedsField;
            }
            set
            {
                this.supportedSpeedsField = value;
            }
        }
    }

    [GeneratedCode("wsdl", "2.0.50727.3038"), DesignerCategory("code"), DebuggerStepThrough, XmlType(Namespace="urn:vim25"), Serializable]
    public class VirtualSIOControllerOption : VirtualControllerOption
    {
        private IntOption numFloppyDrivesField;
        private IntOption numSerialPortsField;
        private IntOption numParallelPortsField;

        public IntOption numFloppyDrives
        {
            get
            {
                return this.numFloppyDrivesField;
            }
            set
            {
                this.numFloppyDrivesField = value;
            }
        }

        public IntOption numSerialPorts
        {
            get
            {
                return this.numSerialPortsField;
            }
            set
            {
                this.numSerialPortsField = value;
            }
        }

        public IntOption numParallelPorts
        {
            get
            {
                return this.numParallelPortsField;
            }
            set
            {
                this.numParallelPortsField = value;
            }
        }
    }

    [Serializable, DebuggerStepThrough, XmlType(Namespace="urn:vim25"), DesignerCategory("code"), GeneratedCode("wsdl", "2.0.50727.3038")]
    public class VirtualSCSIControllerOption : VirtualControllerOption
    {
        private IntOption numSCSIDisksField;
        private IntOption numSCSICdromsField;
        private IntOption numSCSIPassthroughField;
        private VirtualSCSISharing[] sharingField;
        private int defaultSharedIndexField;
        private BoolOption hotAddRemoveField;
        private int scsiCtlrUnitNumberField;

        public IntOption numSCSIDisks
        {
            get
            {
                return this.numSCSIDisksField;
            }
            set
            {
                this.numSCSIDisksField = value;
            }
        }

        public IntOption numSCSICdroms
        {
            get
            {
                return this.numSCSICdromsField;
            }
            set
            {
                this.numSCSICdromsField = value;
            }
        }

        public IntOption numSCSIPassthrough
        {
            get
            {
                return this.numSCSIPassthroughField;
            }
            set
            {
                this.numSCSIPassthroughField = value;
            }
        }

        [XmlElement("sharing")]
        public VirtualSCSISharing[] sharing
        {
            get
            {
                return this.sharingField;
            }
            set
            {
                this.sharingField = value;
            }
        }

        public int defaultSharedIndex
        {
            get
            {
                return this.defaultSharedIndexField;
            }
            set
            {
                this.defaultSharedIndexField = value;
            }
        }

        public BoolOption hotAddRemove
        {
            get
            {
                return this.hotAddRemoveField;
            }
            set
            {
                this.hotAddRemoveField = value;
            }
        }

        public int scsiCtlrUnitNumber
        {
            get
            {
                return this.scsiCtlrUnitNumberField;
            }
            set
            {
                this.scsiCtlrUnitNumberField = value;
            }
        }
    }

    [XmlType(Namespace="urn:vim25"), DebuggerStepThrough, Serializable, GeneratedCode("wsdl", "2.0.50727.3038"), DesignerCategory("code")]
    public class VirtualLsiLogicSASControllerOption : VirtualSCSIControllerOption
    {
    }

    [Serializable, DebuggerStepThrough, DesignerCategory("code"), GeneratedCode("wsdl", "2.0.50727.3038"), XmlType(Namespace="urn:vim25")]
    public class VirtualLsiLogicControllerOption : VirtualSCSIControllerOption
    {
    }

    [XmlType(Namespace="urn:vim25"), DesignerCategory("code"), GeneratedCode("wsdl", "2.0.50727.3038"), DebuggerStepThrough, Serializable]
    public class VirtualBusLogicControllerOption : VirtualSCSIControllerOption
    {
    }

    [Serializable, XmlType(Namespace="urn:vim25"), DesignerCategory("code"), GeneratedCode("wsdl", "2.0.50727.3038"), DebuggerStepThrough]
    public class ParaVirtualSCSIControllerOption : VirtualSCSIControllerOption
    {
    }

    [XmlType(Namespace="urn:vim25"), DesignerCategory("code"), GeneratedCode("wsdl", "2.0.50727.3038"), DebuggerStepThrough, Serializable]
    public class VirtualSATAControllerOption : VirtualControllerOption
    {
        private IntOption numSATADisksField;
        private IntOption numSATACdromsField;

        public IntOption numSATADisks
        {
            get
            {
                return this.numSATADisksField;
            }
            set
            {
                this.numSATADisksField = value;
            }
        }

        public IntOption numSATACdroms
        {
            get
            {
                return this.numSATACdromsField;
            }
            set
            {
                this.numSATACdromsField = value;
            }
        }
    }

    [XmlType(Namespace="urn:vim25"), GeneratedCode("wsdl", "2.0.50727.3038"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    public class VirtualAHCIControllerOption : VirtualSATAControllerOption
    {
    }
}
