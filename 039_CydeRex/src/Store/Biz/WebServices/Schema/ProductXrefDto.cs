namespace CydeRex.Store.Biz.WebServices.Schema {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/Schema.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/Schema.xsd", IsNullable=false)]
    public class ProductXrefDto {
        
        private string ordDescriptionField;
        
        private string supplierSKUField;
        
        private string fACField;
        
        private string pRIField;
        
        private int supplierIdField;
        
        private int packageSizeField;
        
        private decimal caseWeightField;
        
        private decimal productCostField;
        
        private string productStatusField;
        
        private string productStatusCodeField;
        
        private string shipTypeField;
        
        private string longNameField;
        
        private string commentsField;
        
        private int supplierId1Field;
        
        private string brandNameField;
        
        private string brandItemDescriptionField;
        
        private string uPCField;
        
        private string sMIField;
        
        private decimal productSizeField;
        
        private string productUOMField;
        
        /// <remarks/>
        public string OrdDescription {
            get {
                return this.ordDescriptionField;
            }
            set {
                this.ordDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public string SupplierSKU {
            get {
                return this.supplierSKUField;
            }
            set {
                this.supplierSKUField = value;
            }
        }
        
        /// <remarks/>
        public string FAC {
            get {
                return this.fACField;
            }
            set {
                this.fACField = value;
            }
        }
        
        /// <remarks/>
        public string PRI {
            get {
                return this.pRIField;
            }
            set {
                this.pRIField = value;
            }
        }
        
        /// <remarks/>
        public int SupplierId {
            get {
                return this.supplierIdField;
            }
            set {
                this.supplierIdField = value;
            }
        }
        
        /// <remarks/>
        public int PackageSize {
            get {
                return this.packageSizeField;
            }
            set {
                this.packageSizeField = value;
            }
        }
        
        /// <remarks/>
        public decimal CaseWeight {
            get {
                return this.caseWeightField;
            }
            set {
                this.caseWeightField = value;
            }
        }
        
        /// <remarks/>
        public decimal ProductCost {
            get {
                return this.productCostField;
            }
            set {
                this.productCostField = value;
            }
        }
        
        /// <remarks/>
        public string ProductStatus {
            get {
                return this.productStatusField;
            }
            set {
                this.productStatusField = value;
            }
        }
        
        /// <remarks/>
        public string ProductStatusCode {
            get {
                return this.productStatusCodeField;
            }
            set {
                this.productStatusCodeField = value;
            }
        }
        
        /// <remarks/>
        public string ShipType {
            get {
                return this.shipTypeField;
            }
            set {
                this.shipTypeField = value;
            }
        }
        
        /// <remarks/>
        public string LongName {
            get {
                return this.longNameField;
            }
            set {
                this.longNameField = value;
            }
        }
        
        /// <remarks/>
        public string Comments {
            get {
                return this.commentsField;
            }
            set {
                this.commentsField = value;
            }
        }
        
        /// <remarks/>
        public int SupplierId1 {
            get {
                return this.supplierId1Field;
            }
            set {
                this.supplierId1Field = value;
            }
        }
        
        /// <remarks/>
        public string BrandName {
            get {
                return this.brandNameField;
            }
            set {
                this.brandNameField = value;
            }
        }
        
        /// <remarks/>
        public string BrandItemDescription {
            get {
                return this.brandItemDescriptionField;
            }
            set {
                this.brandItemDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public string UPC {
            get {
                return this.uPCField;
            }
            set {
                this.uPCField = value;
            }
        }
        
        /// <remarks/>
        public string SMI {
            get {
                return this.sMIField;
            }
            set {
                this.sMIField = value;
            }
        }
        
        /// <remarks/>
        public decimal ProductSize {
            get {
                return this.productSizeField;
            }
            set {
                this.productSizeField = value;
            }
        }
        
        /// <remarks/>
        public string ProductUOM {
            get {
                return this.productUOMField;
            }
            set {
                this.productUOMField = value;
            }
        }
    }
}
