namespace CydeRex.Store.Biz.WebServices.Schema {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/Schema.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/Schema.xsd", IsNullable=false)]
    public class OrderDetailDto {
        
        private int orderItemIdField;
        
        private bool orderItemIdFieldSpecified;
        
        private string upcField;
        
        private string skuField;
        
        private int unitsField;
        
        private bool unitsFieldSpecified;
        
        private int casesField;
        
        private bool casesFieldSpecified;
        
        private short packField;
        
        private bool packFieldSpecified;
        
        private decimal caseCostField;
        
        private bool caseCostFieldSpecified;
        
        private string sMIField;
        
        private string shipTypeField;
        
        private string shipTypeLongNameField;
        
        private string xrUpcField;
        
        private string xrBrandNameField;
        
        private string xrOrdDescriptionField;
        
        private decimal xrProductSizeField;
        
        private bool xrProductSizeFieldSpecified;
        
        private string xrProductUomField;
        
        private int xrPackField;
        
        private bool xrPackFieldSpecified;
        
        private string xrFACField;
        
        private string xrPRIField;
        
        private string xrShipTypeField;
        
        private decimal xrProductCostField;
        
        private bool xrProductCostFieldSpecified;
        
        private string xrSMIField;
        
        private string xrShipTypeLongNameField;
        
        private string lineItemTypeField;
        
        private string brandField;
        
        private string descriptionField;
        
        private decimal productSizeField;
        
        private bool productSizeFieldSpecified;
        
        private string productUOMField;
        
        private int qtyOnHandField;
        
        private bool qtyOnHandFieldSpecified;
        
        private string aisleNameField;
        
        private int aisleSortField;
        
        private bool aisleSortFieldSpecified;
        
        private string positionNameField;
        
        private int positionSortField;
        
        private bool positionSortFieldSpecified;
        
        private int positionSeqField;
        
        private bool positionSeqFieldSpecified;
        
        private string fCDeptField;
        
        private string fCSubDeptField;
        
        private string fCCategoryField;
        
        private string fCSubCategoryField;
        
        private string fCClassField;
        
        /// <remarks/>
        public int OrderItemId {
            get {
                return this.orderItemIdField;
            }
            set {
                this.orderItemIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OrderItemIdSpecified {
            get {
                return this.orderItemIdFieldSpecified;
            }
            set {
                this.orderItemIdFieldSpecified = value;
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
        
        /// <remarks/>
        public string Sku {
            get {
                return this.skuField;
            }
            set {
                this.skuField = value;
            }
        }
        
        /// <remarks/>
        public int Units {
            get {
                return this.unitsField;
            }
            set {
                this.unitsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnitsSpecified {
            get {
                return this.unitsFieldSpecified;
            }
            set {
                this.unitsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int Cases {
            get {
                return this.casesField;
            }
            set {
                this.casesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CasesSpecified {
            get {
                return this.casesFieldSpecified;
            }
            set {
                this.casesFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public short Pack {
            get {
                return this.packField;
            }
            set {
                this.packField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PackSpecified {
            get {
                return this.packFieldSpecified;
            }
            set {
                this.packFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal CaseCost {
            get {
                return this.caseCostField;
            }
            set {
                this.caseCostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CaseCostSpecified {
            get {
                return this.caseCostFieldSpecified;
            }
            set {
                this.caseCostFieldSpecified = value;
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
        public string ShipType {
            get {
                return this.shipTypeField;
            }
            set {
                this.shipTypeField = value;
            }
        }
        
        /// <remarks/>
        public string ShipTypeLongName {
            get {
                return this.shipTypeLongNameField;
            }
            set {
                this.shipTypeLongNameField = value;
            }
        }
        
        /// <remarks/>
        public string XrUpc {
            get {
                return this.xrUpcField;
            }
            set {
                this.xrUpcField = value;
            }
        }
        
        /// <remarks/>
        public string XrBrandName {
            get {
                return this.xrBrandNameField;
            }
            set {
                this.xrBrandNameField = value;
            }
        }
        
        /// <remarks/>
        public string XrOrdDescription {
            get {
                return this.xrOrdDescriptionField;
            }
            set {
                this.xrOrdDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public decimal XrProductSize {
            get {
                return this.xrProductSizeField;
            }
            set {
                this.xrProductSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XrProductSizeSpecified {
            get {
                return this.xrProductSizeFieldSpecified;
            }
            set {
                this.xrProductSizeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string XrProductUom {
            get {
                return this.xrProductUomField;
            }
            set {
                this.xrProductUomField = value;
            }
        }
        
        /// <remarks/>
        public int XrPack {
            get {
                return this.xrPackField;
            }
            set {
                this.xrPackField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XrPackSpecified {
            get {
                return this.xrPackFieldSpecified;
            }
            set {
                this.xrPackFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string XrFAC {
            get {
                return this.xrFACField;
            }
            set {
                this.xrFACField = value;
            }
        }
        
        /// <remarks/>
        public string XrPRI {
            get {
                return this.xrPRIField;
            }
            set {
                this.xrPRIField = value;
            }
        }
        
        /// <remarks/>
        public string XrShipType {
            get {
                return this.xrShipTypeField;
            }
            set {
                this.xrShipTypeField = value;
            }
        }
        
        /// <remarks/>
        public decimal XrProductCost {
            get {
                return this.xrProductCostField;
            }
            set {
                this.xrProductCostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XrProductCostSpecified {
            get {
                return this.xrProductCostFieldSpecified;
            }
            set {
                this.xrProductCostFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string XrSMI {
            get {
                return this.xrSMIField;
            }
            set {
                this.xrSMIField = value;
            }
        }
        
        /// <remarks/>
        public string XrShipTypeLongName {
            get {
                return this.xrShipTypeLongNameField;
            }
            set {
                this.xrShipTypeLongNameField = value;
            }
        }
        
        /// <remarks/>
        public string LineItemType {
            get {
                return this.lineItemTypeField;
            }
            set {
                this.lineItemTypeField = value;
            }
        }
        
        /// <remarks/>
        public string Brand {
            get {
                return this.brandField;
            }
            set {
                this.brandField = value;
            }
        }
        
        /// <remarks/>
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProductSizeSpecified {
            get {
                return this.productSizeFieldSpecified;
            }
            set {
                this.productSizeFieldSpecified = value;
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
        
        /// <remarks/>
        public int QtyOnHand {
            get {
                return this.qtyOnHandField;
            }
            set {
                this.qtyOnHandField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QtyOnHandSpecified {
            get {
                return this.qtyOnHandFieldSpecified;
            }
            set {
                this.qtyOnHandFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string AisleName {
            get {
                return this.aisleNameField;
            }
            set {
                this.aisleNameField = value;
            }
        }
        
        /// <remarks/>
        public int AisleSort {
            get {
                return this.aisleSortField;
            }
            set {
                this.aisleSortField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AisleSortSpecified {
            get {
                return this.aisleSortFieldSpecified;
            }
            set {
                this.aisleSortFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string PositionName {
            get {
                return this.positionNameField;
            }
            set {
                this.positionNameField = value;
            }
        }
        
        /// <remarks/>
        public int PositionSort {
            get {
                return this.positionSortField;
            }
            set {
                this.positionSortField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PositionSortSpecified {
            get {
                return this.positionSortFieldSpecified;
            }
            set {
                this.positionSortFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int PositionSeq {
            get {
                return this.positionSeqField;
            }
            set {
                this.positionSeqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PositionSeqSpecified {
            get {
                return this.positionSeqFieldSpecified;
            }
            set {
                this.positionSeqFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string FCDept {
            get {
                return this.fCDeptField;
            }
            set {
                this.fCDeptField = value;
            }
        }
        
        /// <remarks/>
        public string FCSubDept {
            get {
                return this.fCSubDeptField;
            }
            set {
                this.fCSubDeptField = value;
            }
        }
        
        /// <remarks/>
        public string FCCategory {
            get {
                return this.fCCategoryField;
            }
            set {
                this.fCCategoryField = value;
            }
        }
        
        /// <remarks/>
        public string FCSubCategory {
            get {
                return this.fCSubCategoryField;
            }
            set {
                this.fCSubCategoryField = value;
            }
        }
        
        /// <remarks/>
        public string FCClass {
            get {
                return this.fCClassField;
            }
            set {
                this.fCClassField = value;
            }
        }
    }
}
