namespace Vim25Api {
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class UserSearchResult : DynamicData {
        
        private string principalField;
        
        private string fullNameField;
        
        private bool groupField;
        
        public string principal {
            get {
                return this.principalField;
            }
            set {
                this.principalField = value;
            }
        }
        
        public string fullName {
            get {
                return this.fullNameField;
            }
            set {
                this.fullNameField = value;
            }
        }
        
        public bool group {
            get {
                return this.groupField;
            }
            set {
                this.groupField = value;
            }
        }
    }
}
