namespace CydeRex.Store.Biz.WebServices.Schema {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/Schema.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/Schema.xsd", IsNullable=false)]
    public partial class GetPriceBatchItemsResponse {
        
        private PriceBatchMinimalDto[] itemsField;
        
        private int appliedCountField;
        
        private int unappliedCountField;
        
        private ResponseStatus statusField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Items")]
        public PriceBatchMinimalDto[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        public int AppliedCount {
            get {
                return this.appliedCountField;
            }
            set {
                this.appliedCountField = value;
            }
        }
        
        /// <remarks/>
        public int UnappliedCount {
            get {
                return this.unappliedCountField;
            }
            set {
                this.unappliedCountField = value;
            }
        }
        
        /// <remarks/>
        public ResponseStatus Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
    }
}
