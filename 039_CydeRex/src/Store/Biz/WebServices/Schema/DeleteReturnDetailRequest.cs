namespace CydeRex.Store.Biz.WebServices.Schema {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/Schema.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/Schema.xsd", IsNullable=false)]
    public partial class DeleteReturnDetailRequest {
        
        private int receiveIdField;
        
        private string upcField;
        
        /// <remarks/>
        public int ReceiveId {
            get {
                return this.receiveIdField;
            }
            set {
                this.receiveIdField = value;
            }
        }
        
        /// <remarks/>
        public string Upc {
            get {
                return this.upcField;
            }
            set {
                this.upcField = value;
            }
        }
    }
}
