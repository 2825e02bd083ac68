namespace CydeRex.Store.Biz.WebServices.Schema {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/Schema.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/Schema.xsd", IsNullable=false)]
    public partial class GetPriceBatchItemsRequest {
        
        private int batchIdField;
        
        private bool includeAppliedField;
        
        private bool includeUnappliedField;
        
        /// <remarks/>
        public int BatchId {
            get {
                return this.batchIdField;
            }
            set {
                this.batchIdField = value;
            }
        }
        
        /// <remarks/>
        public bool IncludeApplied {
            get {
                return this.includeAppliedField;
            }
            set {
                this.includeAppliedField = value;
            }
        }
        
        /// <remarks/>
        public bool IncludeUnapplied {
            get {
                return this.includeUnappliedField;
            }
            set {
                this.includeUnappliedField = value;
            }
        }
    }
}
