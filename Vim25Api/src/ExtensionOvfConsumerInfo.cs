namespace Vim25Api {
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class ExtensionOvfConsumerInfo : DynamicData {
        
        private string callbackUrlField;
        
        private string[] sectionTypeField;
        
        public string callbackUrl {
            get {
                return this.callbackUrlField;
            }
            set {
                this.callbackUrlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sectionType")]
        public string[] sectionType {
            get {
                return this.sectionTypeField;
            }
            set {
                this.sectionTypeField = value;
            }
        }
    }
}
