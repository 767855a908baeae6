namespace Vim25Api {
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class PerformanceManagerCounterLevelMapping : DynamicData {
        
        private int counterIdField;
        
        private int aggregateLevelField;
        
        private bool aggregateLevelFieldSpecified;
        
        private int perDeviceLevelField;
        
        private bool perDeviceLevelFieldSpecified;
        
        public int counterId {
            get {
                return this.counterIdField;
            }
            set {
                this.counterIdField = value;
            }
        }
        
        public int aggregateLevel {
            get {
                return this.aggregateLevelField;
            }
            set {
                this.aggregateLevelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool aggregateLevelSpecified {
            get {
                return this.aggregateLevelFieldSpecified;
            }
            set {
                this.aggregateLevelFieldSpecified = value;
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
    }
}
