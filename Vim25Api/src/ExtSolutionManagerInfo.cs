namespace Vim25Api {
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class ExtSolutionManagerInfo : DynamicData {
        
        private ExtSolutionManagerInfoTabInfo[] tabField;
        
        private string smallIconUrlField;
        
        [System.Xml.Serialization.XmlElementAttribute("tab")]
        public ExtSolutionManagerInfoTabInfo[] tab {
            get {
                return this.tabField;
            }
            set {
                this.tabField = value;
            }
        }
        
        public string smallIconUrl {
            get {
                return this.smallIconUrlField;
            }
            set {
                this.smallIconUrlField = value;
            }
        }
    }
}
