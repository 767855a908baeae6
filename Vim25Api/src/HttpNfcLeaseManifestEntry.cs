namespace Vim25Api {
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class HttpNfcLeaseManifestEntry : DynamicData {
        
        private string keyField;
        
        private string sha1Field;
        
        private long sizeField;
        
        private bool diskField;
        
        private long capacityField;
        
        private bool capacityFieldSpecified;
        
        private long populatedSizeField;
        
        private bool populatedSizeFieldSpecified;
        
        public string key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        public string sha1 {
            get {
                return this.sha1Field;
            }
            set {
                this.sha1Field = value;
            }
        }
        
        public long size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
            }
        }
        
        public bool disk {
            get {
                return this.diskField;
            }
            set {
                this.diskField = value;
            }
        }
        
        public long capacity {
            get {
                return this.capacityField;
            }
            set {
                this.capacityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool capacitySpecified {
            get {
                return this.capacityFieldSpecified;
            }
            set {
                this.capacityFieldSpecified = value;
            }
        }
        
        public long populatedSize {
            get {
                return this.populatedSizeField;
            }
            set {
                this.populatedSizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool populatedSizeSpecified {
            get {
                return this.populatedSizeFieldSpecified;
            }
            set {
                this.populatedSizeFieldSpecified = value;
            }
        }
    }
}
