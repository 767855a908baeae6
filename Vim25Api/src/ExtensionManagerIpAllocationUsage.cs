namespace Vim25Api {
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class ExtensionManagerIpAllocationUsage : DynamicData {
        
        private string extensionKeyField;
        
        private int numAddressesField;
        
        public string extensionKey {
            get {
                return this.extensionKeyField;
            }
            set {
                this.extensionKeyField = value;
            }
        }
        
        public int numAddresses {
            get {
                return this.numAddressesField;
            }
            set {
                this.numAddressesField = value;
            }
        }
    }
}
