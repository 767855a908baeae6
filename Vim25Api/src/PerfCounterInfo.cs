namespace Vim25Api {
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class PerfCounterInfo : DynamicData {
        
        private int keyField;
        
        private ElementDescription nameInfoField;
        
        private ElementDescription groupInfoField;
        
        private ElementDescription unitInfoField;
        
        private PerfSummaryType rollupTypeField;
        
        private PerfStatsType statsTypeField;
        
        private int levelField;
        
        private bool levelFieldSpecified;
        
        private int perDeviceLevelField;
        
        private bool perDeviceLevelFieldSpecified;
        
        private int[] associatedCounterIdField;
        
        public int key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        public ElementDescription nameInfo {
            get {
                return this.nameInfoField;
            }
            set {
                this.nameInfoField = value;
            }
        }
        
        public ElementDescription groupInfo {
            get {
                return this.groupInfoField;
            }
            set {
                this.groupInfoField = value;
            }
        }
        
        public ElementDescription unitInfo {
            get {
                return this.unitInfoField;
            }
            set {
                this.unitInfoField = value;
            }
        }
        
        public PerfSummaryType rollupType {
            get {
                return this.rollupTypeField;
            }
            set {
                this.rollupTypeField = value;
            }
        }
        
        public PerfStatsType statsType {
            get {
                return this.statsTypeField;
            }
            set {
                this.statsTypeField = value;
            }
        }
        
        public int level {
            get {
                return this.levelField;
            }
            set {
                this.levelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool levelSpecified {
            get {
                return this.levelFieldSpecified;
            }
            set {
                this.levelFieldSpecified = value;
            }
        }
        
        public int perDeviceLevel {
            get {
                return this.perDeviceLevelField;
            }
            set {
                this.perDeviceLevelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool perDeviceLevelSpecified {
            get {
                return this.perDeviceLevelFieldSpecified;
            }
            set {
                this.perDeviceLevelFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("associatedCounterId")]
        public int[] associatedCounterId {
            get {
                return this.associatedCounterIdField;
            }
            set {
                this.associatedCounterIdField = value;
            }
        }
    }
}
