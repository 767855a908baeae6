namespace Vim25Api {
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class ServiceManagerServiceInfo : DynamicData {
        
        private string serviceNameField;
        
        private string[] locationField;
        
        private ManagedObjectReference serviceField;
        
        private string descriptionField;
        
        public string serviceName {
            get {
                return this.serviceNameField;
            }
            set {
                this.serviceNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("location")]
        public string[] location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }
        
        public ManagedObjectReference service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
            }
        }
        
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }
}
