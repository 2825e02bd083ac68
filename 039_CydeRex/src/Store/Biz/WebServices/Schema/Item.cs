namespace CydeRex.Store.Biz.WebServices.Schema {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/Schema.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/Schema.xsd", IsNullable=false)]
    public partial class Item {
        
        private string upcField;
        
        private int brandIdField;
        
        private string brandNameField;
        
        private string itemDescriptionField;
        
        private short departmentIdField;
        
        private string departmentNameField;
        
        private string productStatusField;
        
        private string productStatusDescriptionField;
        
        private string productTypeField;
        
        private decimal productSizeField;
        
        private string uomField;
        
        private bool posValidField;
        
        private System.DateTime labelRequestDateField;
        
        private string labelRequestUserField;
        
        private System.DateTime signRequestDateField;
        
        private string signRequestUserField;
        
        private string couponUpcField;
        
        private decimal couponPriceField;
        
        private string couponPriceMethodField;
        
        private int couponDealQtyField;
        
        private string labelSizeField;
        
        private decimal normalPriceField;
        
        private string normalPriceMethodField;
        
        private int normalMultiPriceGroupField;
        
        private int normalDealQtyField;
        
        private int normalPriceMultipleField;
        
        private decimal normalGrossMarginPctField;
        
        private decimal currentPriceField;
        
        private string currentPriceMethodField;
        
        private int currentMultiPriceGroupField;
        
        private int currentDealQtyField;
        
        private int currentPriceMultipleField;
        
        private decimal currentGrossMarginPctField;
        
        private string primarySupplierIdField;
        
        private string primarySupplierNameField;
        
        private decimal primarySupplierPackField;
        
        private decimal primarySupplierCaseCostField;
        
        private decimal primarySupplierUnitCostField;
        
        private decimal primarySupplierMsrpField;
        
        private string productTypeDescriptionField;
        
        private string primarySupplierSkuField;
        
        private int onHandQuantityField;
        
        private string primarySupplierSmiFlagField;
        
        private bool taxAField;
        
        private bool foodStampField;
        
        private bool restrictSaleHoursField;
        
        private bool user1Field;
        
        private short userData2Field;
        
        private string pOSDescriptionField;
        
        private int locationKeyField;
        
        private string locationNameField;
        
        private string locationGroupNameField;
        
        private int locationItemSeqField;
        
        private bool wicField;
        
        private int productGroupsCountField;
        
        private MinimalTag[] productGroupsField;
        
        private int activeBatchCountField;
        
        private System.DateTime availableDateField;
        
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
        public int BrandId {
            get {
                return this.brandIdField;
            }
            set {
                this.brandIdField = value;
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
        public string ItemDescription {
            get {
                return this.itemDescriptionField;
            }
            set {
                this.itemDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public short DepartmentId {
            get {
                return this.departmentIdField;
            }
            set {
                this.departmentIdField = value;
            }
        }
        
        /// <remarks/>
        public string DepartmentName {
            get {
                return this.departmentNameField;
            }
            set {
                this.departmentNameField = value;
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
        public string ProductStatusDescription {
            get {
                return this.productStatusDescriptionField;
            }
            set {
                this.productStatusDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public string ProductType {
            get {
                return this.productTypeField;
            }
            set {
                this.productTypeField = value;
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
        public string Uom {
            get {
                return this.uomField;
            }
            set {
                this.uomField = value;
            }
        }
        
        /// <remarks/>
        public bool PosValid {
            get {
                return this.posValidField;
            }
            set {
                this.posValidField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime LabelRequestDate {
            get {
                return this.labelRequestDateField;
            }
            set {
                this.labelRequestDateField = value;
            }
        }
        
        /// <remarks/>
        public string LabelRequestUser {
            get {
                return this.labelRequestUserField;
            }
            set {
                this.labelRequestUserField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime SignRequestDate {
            get {
                return this.signRequestDateField;
            }
            set {
                this.signRequestDateField = value;
            }
        }
        
        /// <remarks/>
        public string SignRequestUser {
            get {
                return this.signRequestUserField;
            }
            set {
                this.signRequestUserField = value;
            }
        }
        
        /// <remarks/>
        public string CouponUpc {
            get {
                return this.couponUpcField;
            }
            set {
                this.couponUpcField = value;
            }
        }
        
        /// <remarks/>
        public decimal CouponPrice {
            get {
                return this.couponPriceField;
            }
            set {
                this.couponPriceField = value;
            }
        }
        
        /// <remarks/>
        public string CouponPriceMethod {
            get {
                return this.couponPriceMethodField;
            }
            set {
                this.couponPriceMethodField = value;
            }
        }
        
        /// <remarks/>
        public int CouponDealQty {
            get {
                return this.couponDealQtyField;
            }
            set {
                this.couponDealQtyField = value;
            }
        }
        
        /// <remarks/>
        public string LabelSize {
            get {
                return this.labelSizeField;
            }
            set {
                this.labelSizeField = value;
            }
        }
        
        /// <remarks/>
        public decimal NormalPrice {
            get {
                return this.normalPriceField;
            }
            set {
                this.normalPriceField = value;
            }
        }
        
        /// <remarks/>
        public string NormalPriceMethod {
            get {
                return this.normalPriceMethodField;
            }
            set {
                this.normalPriceMethodField = value;
            }
        }
        
        /// <remarks/>
        public int NormalMultiPriceGroup {
            get {
                return this.normalMultiPriceGroupField;
            }
            set {
                this.normalMultiPriceGroupField = value;
            }
        }
        
        /// <remarks/>
        public int NormalDealQty {
            get {
                return this.normalDealQtyField;
            }
            set {
                this.normalDealQtyField = value;
            }
        }
        
        /// <remarks/>
        public int NormalPriceMultiple {
            get {
                return this.normalPriceMultipleField;
            }
            set {
                this.normalPriceMultipleField = value;
            }
        }
        
        /// <remarks/>
        public decimal NormalGrossMarginPct {
            get {
                return this.normalGrossMarginPctField;
            }
            set {
                this.normalGrossMarginPctField = value;
            }
        }
        
        /// <remarks/>
        public decimal CurrentPrice {
            get {
                return this.currentPriceField;
            }
            set {
                this.currentPriceField = value;
            }
        }
        
        /// <remarks/>
        public string CurrentPriceMethod {
            get {
                return this.currentPriceMethodField;
            }
            set {
                this.currentPriceMethodField = value;
            }
        }
        
        /// <remarks/>
        public int CurrentMultiPriceGroup {
            get {
                return this.currentMultiPriceGroupField;
            }
            set {
                this.currentMultiPriceGroupField = value;
            }
        }
        
        /// <remarks/>
        public int CurrentDealQty {
            get {
                return this.currentDealQtyField;
            }
            set {
                this.currentDealQtyField = value;
            }
        }
        
        /// <remarks/>
        public int CurrentPriceMultiple {
            get {
                return this.currentPriceMultipleField;
            }
            set {
                this.currentPriceMultipleField = value;
            }
        }
        
        /// <remarks/>
        public decimal CurrentGrossMarginPct {
            get {
                return this.currentGrossMarginPctField;
            }
            set {
                this.currentGrossMarginPctField = value;
            }
        }
        
        /// <remarks/>
        public string PrimarySupplierId {
            get {
                return this.primarySupplierIdField;
            }
            set {
                this.primarySupplierIdField = value;
            }
        }
        
        /// <remarks/>
        public string PrimarySupplierName {
            get {
                return this.primarySupplierNameField;
            }
            set {
                this.primarySupplierNameField = value;
            }
        }
        
        /// <remarks/>
        public decimal PrimarySupplierPack {
            get {
                return this.primarySupplierPackField;
            }
            set {
                this.primarySupplierPackField = value;
            }
        }
        
        /// <remarks/>
        public decimal PrimarySupplierCaseCost {
            get {
                return this.primarySupplierCaseCostField;
            }
            set {
                this.primarySupplierCaseCostField = value;
            }
        }
        
        /// <remarks/>
        public decimal PrimarySupplierUnitCost {
            get {
                return this.primarySupplierUnitCostField;
            }
            set {
                this.primarySupplierUnitCostField = value;
            }
        }
        
        /// <remarks/>
        public decimal PrimarySupplierMsrp {
            get {
                return this.primarySupplierMsrpField;
            }
            set {
                this.primarySupplierMsrpField = value;
            }
        }
        
        /// <remarks/>
        public string ProductTypeDescription {
            get {
                return this.productTypeDescriptionField;
            }
            set {
                this.productTypeDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public string PrimarySupplierSku {
            get {
                return this.primarySupplierSkuField;
            }
            set {
                this.primarySupplierSkuField = value;
            }
        }
        
        /// <remarks/>
        public int OnHandQuantity {
            get {
                return this.onHandQuantityField;
            }
            set {
                this.onHandQuantityField = value;
            }
        }
        
        /// <remarks/>
        public string PrimarySupplierSmiFlag {
            get {
                return this.primarySupplierSmiFlagField;
            }
            set {
                this.primarySupplierSmiFlagField = value;
            }
        }
        
        /// <remarks/>
        public bool TaxA {
            get {
                return this.taxAField;
            }
            set {
                this.taxAField = value;
            }
        }
        
        /// <remarks/>
        public bool FoodStamp {
            get {
                return this.foodStampField;
            }
            set {
                this.foodStampField = value;
            }
        }
        
        /// <remarks/>
        public bool RestrictSaleHours {
            get {
                return this.restrictSaleHoursField;
            }
            set {
                this.restrictSaleHoursField = value;
            }
        }
        
        /// <remarks/>
        public bool User1 {
            get {
                return this.user1Field;
            }
            set {
                this.user1Field = value;
            }
        }
        
        /// <remarks/>
        public short UserData2 {
            get {
                return this.userData2Field;
            }
            set {
                this.userData2Field = value;
            }
        }
        
        /// <remarks/>
        public string POSDescription {
            get {
                return this.pOSDescriptionField;
            }
            set {
                this.pOSDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public int LocationKey {
            get {
                return this.locationKeyField;
            }
            set {
                this.locationKeyField = value;
            }
        }
        
        /// <remarks/>
        public string LocationName {
            get {
                return this.locationNameField;
            }
            set {
                this.locationNameField = value;
            }
        }
        
        /// <remarks/>
        public string LocationGroupName {
            get {
                return this.locationGroupNameField;
            }
            set {
                this.locationGroupNameField = value;
            }
        }
        
        /// <remarks/>
        public int LocationItemSeq {
            get {
                return this.locationItemSeqField;
            }
            set {
                this.locationItemSeqField = value;
            }
        }
        
        /// <remarks/>
        public bool Wic {
            get {
                return this.wicField;
            }
            set {
                this.wicField = value;
            }
        }
        
        /// <remarks/>
        public int ProductGroupsCount {
            get {
                return this.productGroupsCountField;
            }
            set {
                this.productGroupsCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ProductGroups")]
        public MinimalTag[] ProductGroups {
            get {
                return this.productGroupsField;
            }
            set {
                this.productGroupsField = value;
            }
        }
        
        /// <remarks/>
        public int ActiveBatchCount {
            get {
                return this.activeBatchCountField;
            }
            set {
                this.activeBatchCountField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime AvailableDate {
            get {
                return this.availableDateField;
            }
            set {
                this.availableDateField = value;
            }
        }
    }
}
