namespace Vim25Api {
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class StoragePerformanceSummary : DynamicData {
        
        private int intervalField;
        
        private int[] percentileField;
        
        private double[] datastoreReadLatencyField;
        
        private double[] datastoreWriteLatencyField;
        
        private double[] datastoreVmLatencyField;
        
        private double[] datastoreReadIopsField;
        
        private double[] datastoreWriteIopsField;
        
        private int siocActivityDurationField;
        
        public int interval {
            get {
                return this.intervalField;
            }
            set {
                this.intervalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("percentile")]
        public int[] percentile {
            get {
                return this.percentileField;
            }
            set {
                this.percentileField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("datastoreReadLatency")]
        public double[] datastoreReadLatency {
            get {
                return this.datastoreReadLatencyField;
            }
            set {
                this.datastoreReadLatencyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("datastoreWriteLatency")]
        public double[] datastoreWriteLatency {
            get {
                return this.datastoreWriteLatencyField;
            }
            set {
                this.datastoreWriteLatencyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("datastoreVmLatency")]
        public double[] datastoreVmLatency {
            get {
                return this.datastoreVmLatencyField;
            }
            set {
                this.datastoreVmLatencyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("datastoreReadIops")]
        public double[] datastoreReadIops {
            get {
                return this.datastoreReadIopsField;
            }
            set {
                this.datastoreReadIopsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("datastoreWriteIops")]
        public double[] datastoreWriteIops {
            get {
                return this.datastoreWriteIopsField;
            }
            set {
                this.datastoreWriteIopsField = value;
            }
        }
        
        public int siocActivityDuration {
            get {
                return this.siocActivityDurationField;
            }
            set {
                this.siocActivityDurationField = value;
            }
        }
    }
}
