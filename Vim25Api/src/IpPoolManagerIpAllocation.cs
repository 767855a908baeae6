namespace Vim25Api {
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class IpPoolManagerIpAllocation : DynamicData {
        
        private string ipAddressField;
        
        private string allocationIdField;
        
        public string ipAddress {
            get {
                return this.ipAddressField;
            }
            set {
                this.ipAddressField = value;
            }
        }
        
        public string allocationId {
            get {
                return this.allocationIdField;
            }
            set {
                this.allocationIdField = value;
            }
        }
    }
}
