namespace CydeRex.Store.Biz.WebServices.Schema {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/Schema.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/Schema.xsd", IsNullable=false)]
    public partial class OrderHeader {
        
        private int orderIdField;
        
        private System.DateTime deliveryDateField;
        
        private string supplierIdField;
        
        private string ponumberField;
        
        private bool advancedBuyField;
        
        private string orderStatusField;
        
        private string supplierNameField;
        
        private int caseCountField;
        
        private bool customMixField;
        
        /// <remarks/>
        public int OrderId {
            get {
                return this.orderIdField;
            }
            set {
                this.orderIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DeliveryDate {
            get {
                return this.deliveryDateField;
            }
            set {
                this.deliveryDateField = value;
            }
        }
        
        /// <remarks/>
        public string SupplierId {
            get {
                return this.supplierIdField;
            }
            set {
                this.supplierIdField = value;
            }
        }
        
        /// <remarks/>
        public string Ponumber {
            get {
                return this.ponumberField;
            }
            set {
                this.ponumberField = value;
            }
        }
        
        /// <remarks/>
        public bool AdvancedBuy {
            get {
                return this.advancedBuyField;
            }
            set {
                this.advancedBuyField = value;
            }
        }
        
        /// <remarks/>
        public string OrderStatus {
            get {
                return this.orderStatusField;
            }
            set {
                this.orderStatusField = value;
            }
        }
        
        /// <remarks/>
        public string SupplierName {
            get {
                return this.supplierNameField;
            }
            set {
                this.supplierNameField = value;
            }
        }
        
        /// <remarks/>
        public int CaseCount {
            get {
                return this.caseCountField;
            }
            set {
                this.caseCountField = value;
            }
        }
        
        /// <remarks/>
        public bool CustomMix {
            get {
                return this.customMixField;
            }
            set {
                this.customMixField = value;
            }
        }
    }
}
