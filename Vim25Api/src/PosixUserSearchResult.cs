namespace Vim25Api {
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class PosixUserSearchResult : UserSearchResult {
        
        private int idField;
        
        private bool shellAccessField;
        
        private bool shellAccessFieldSpecified;
        
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public bool shellAccess {
            get {
                return this.shellAccessField;
            }
            set {
                this.shellAccessField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool shellAccessSpecified {
            get {
                return this.shellAccessFieldSpecified;
            }
            set {
                this.shellAccessFieldSpecified = value;
            }
        }
    }
}
