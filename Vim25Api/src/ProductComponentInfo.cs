namespace Vim25Api {
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class ProductComponentInfo : DynamicData {
        
        private string idField;
        
        private string nameField;
        
        private string versionField;
        
        private int releaseField;
        
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        public int release {
            get {
                return this.releaseField;
            }
            set {
                this.releaseField = value;
            }
        }
    }
}
