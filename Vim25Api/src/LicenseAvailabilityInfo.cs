namespace Vim25Api {
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class LicenseAvailabilityInfo : DynamicData {
        
        private LicenseFeatureInfo featureField;
        
        private int totalField;
        
        private int availableField;
        
        public LicenseFeatureInfo feature {
            get {
                return this.featureField;
            }
            set {
                this.featureField = value;
            }
        }
        
        public int total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
            }
        }
        
        public int available {
            get {
                return this.availableField;
            }
            set {
                this.availableField = value;
            }
        }
    }
}
