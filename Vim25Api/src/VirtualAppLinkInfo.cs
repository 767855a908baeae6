namespace Vim25Api {
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class VirtualAppLinkInfo : DynamicData {
        
        private ManagedObjectReference keyField;
        
        private bool destroyWithParentField;
        
        private bool destroyWithParentFieldSpecified;
        
        public ManagedObjectReference key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        public bool destroyWithParent {
            get {
                return this.destroyWithParentField;
            }
            set {
                this.destroyWithParentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool destroyWithParentSpecified {
            get {
                return this.destroyWithParentFieldSpecified;
            }
            set {
                this.destroyWithParentFieldSpecified = value;
            }
        }
    }
}
