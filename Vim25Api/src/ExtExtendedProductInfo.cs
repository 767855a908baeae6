namespace Vim25Api {
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class ExtExtendedProductInfo : DynamicData {
        
        private string companyUrlField;
        
        private string productUrlField;
        
        private string managementUrlField;
        
        private ManagedObjectReference selfField;
        
        public string companyUrl {
            get {
                return this.companyUrlField;
            }
            set {
                this.companyUrlField = value;
            }
        }
        
        public string productUrl {
            get {
                return this.productUrlField;
            }
            set {
                this.productUrlField = value;
            }
        }
        
        public string managementUrl {
            get {
                return this.managementUrlField;
            }
            set {
                this.managementUrlField = value;
            }
        }
        
        public ManagedObjectReference self {
            get {
                return this.selfField;
            }
            set {
                this.selfField = value;
            }
        }
    }
}
