#pragma warning disable 1591

namespace CydeRex.Store.Biz.WebServices.Schema {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/Schema.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/Schema.xsd", IsNullable=false)]
    public partial class GetLocationMasterListByCategoryResponse {
        
        private LocationMasterName[] namesField;
        
        private ResponseStatus statusField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Names", IsNullable=false)]
        public LocationMasterName[] Names {
            get {
                return this.namesField;
            }
            set {
                this.namesField = value;
            }
        }
        
        public ResponseStatus Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/Schema.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/Schema.xsd", IsNullable=false)]
    public partial class UpdateLocationRequest {
        
        private int locationKeyField;
        
        private int sortKeyField;
        
        public int LocationKey {
            get {
                return this.locationKeyField;
            }
            set {
                this.locationKeyField = value;
            }
        }
        
        public int SortKey {
            get {
                return this.sortKeyField;
            }
            set {
                this.sortKeyField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/Schema.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/Schema.xsd", IsNullable=false)]
    public partial class UpdateLocationGroupRequest {
        
        private int locationGroupKeyField;
        
        private int sortKeyField;
        
        public int LocationGroupKey {
            get {
                return this.locationGroupKeyField;
            }
            set {
                this.locationGroupKeyField = value;
            }
        }
        
        public int SortKey {
            get {
                return this.sortKeyField;
            }
            set {
                this.sortKeyField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/Schema.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/Schema.xsd", IsNullable=false)]
    public partial class GetProductGroupTypeListResponse {
        
        private ProductGroupType[] productGroupTypesField;
        
        private ResponseStatus statusField;
        
        [System.Xml.Serialization.XmlElementAttribute("ProductGroupTypes")]
        public ProductGroupType[] ProductGroupTypes {
            get {
                return this.productGroupTypesField;
            }
            set {
                this.productGroupTypesField = value;
            }
        }
        
        public ResponseStatus Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/Schema.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/Schema.xsd", IsNullable=false)]
    public partial class ProductGroupType {
        
        private string tagGroupField;
        
        public string TagGroup {
            get {
                return this.tagGroupField;
            }
            set {
                this.tagGroupField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/Schema.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/Schema.xsd", IsNullable=false)]
    public partial class GetProductGroupNameListResponse {
        
        private MinimalTag[] productGroupsField;
        
        private ResponseStatus statusField;
        
        [System.Xml.Serialization.XmlElementAttribute("ProductGroups")]
        public MinimalTag[] ProductGroups {
            get {
                return this.productGroupsField;
            }
            set {
                this.productGroupsField = value;
            }
        }
        
        public ResponseStatus Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/Schema.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/Schema.xsd", IsNullable=false)]
    public partial class GetProductGroupResponse {
        
        private TagDto tagField;
        
        private ResponseStatus statusField;
        
        public TagDto Tag {
            get {
                return this.tagField;
            }
            set {
                this.tagField = value;
            }
        }
        
        public ResponseStatus Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/Schema.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/Schema.xsd", IsNullable=false)]
    public partial class TagDto {
        
        private int tagIdField;
        
        private string tagNameField;
        
        private string tagGroupField;
        
        private bool useForPricingField;
        
        private bool useForAllowanceField;
        
        private bool useForCostBatchField;
        
        private bool isActiveField;
        
        public int TagId {
            get {
                return this.tagIdField;
            }
            set {
                this.tagIdField = value;
            }
        }
        
        public string TagName {
            get {
                return this.tagNameField;
            }
            set {
                this.tagNameField = value;
            }
        }
        
        public string TagGroup {
            get {
                return this.tagGroupField;
            }
            set {
                this.tagGroupField = value;
            }
        }
        
        public bool UseForPricing {
            get {
                return this.useForPricingField;
            }
            set {
                this.useForPricingField = value;
            }
        }
        
        public bool UseForAllowance {
            get {
                return this.useForAllowanceField;
            }
            set {
                this.useForAllowanceField = value;
            }
        }
        
        public bool UseForCostBatch {
            get {
                return this.useForCostBatchField;
            }
            set {
                this.useForCostBatchField = value;
            }
        }
        
        public bool IsActive {
            get {
                return this.isActiveField;
            }
            set {
                this.isActiveField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/Schema.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/Schema.xsd", IsNullable=false)]
    public partial class GetProductGroupItemsResponse {
        
        private MinimalItem[] itemsField;
        
        private ResponseStatus statusField;
        
        [System.Xml.Serialization.XmlElementAttribute("Items")]
        public MinimalItem[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public ResponseStatus Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/Schema.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/Schema.xsd", IsNullable=false)]
    public partial class SupplierProductDto {
        
        private string supplierIdField;
        
        private string supplierNameField;
        
        private string supplierSkuField;
        
        private int packageSizeField;
        
        private decimal productCostField;
        
        private bool isAuthorizedForOrderingField;
        
        private bool isAuthorizedForReceivingField;
        
        private int isPrimarySupplierField;
        
        public string SupplierId {
            get {
                return this.supplierIdField;
            }
            set {
                this.supplierIdField = value;
            }
        }
        
        public string SupplierName {
            get {
                return this.supplierNameField;
            }
            set {
                this.supplierNameField = value;
            }
        }
        
        public string SupplierSku {
            get {
                return this.supplierSkuField;
            }
            set {
                this.supplierSkuField = value;
            }
        }
        
        public int PackageSize {
            get {
                return this.packageSizeField;
            }
            set {
                this.packageSizeField = value;
            }
        }
        
        public decimal ProductCost {
            get {
                return this.productCostField;
            }
            set {
                this.productCostField = value;
            }
        }
        
        public bool IsAuthorizedForOrdering {
            get {
                return this.isAuthorizedForOrderingField;
            }
            set {
                this.isAuthorizedForOrderingField = value;
            }
        }
        
        public bool IsAuthorizedForReceiving {
            get {
                return this.isAuthorizedForReceivingField;
            }
            set {
                this.isAuthorizedForReceivingField = value;
            }
        }
        
        public int IsPrimarySupplier {
            get {
                return this.isPrimarySupplierField;
            }
            set {
                this.isPrimarySupplierField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/Schema.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/Schema.xsd", IsNullable=false)]
    public partial class SupplierProductList {
        
        private SupplierProductDto[] supplierProductField;
        
        [System.Xml.Serialization.XmlElementAttribute("SupplierProduct")]
        public SupplierProductDto[] SupplierProduct {
            get {
                return this.supplierProductField;
            }
            set {
                this.supplierProductField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/Schema.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/Schema.xsd", IsNullable=false)]
    public partial class ItemActiveBatchesDto {
        
        private int batchIdField;
        
        private System.DateTime startDateField;
        
        private System.DateTime endDateField;
        
        private string descriptionField;
        
        private string batchPmField;
        
        private int batchPriceMultField;
        
        private decimal batchPriceAmtField;
        
        private bool hasStartedField;
        
        private string coupUpcField;
        
        private string coupPmField;
        
        private decimal coupPriceAmtField;
        
        private int coupDealQtyField;
        
        private int promoCodeField;
        
        private System.DateTime releasedTimeField;
        
        public int BatchId {
            get {
                return this.batchIdField;
            }
            set {
                this.batchIdField = value;
            }
        }
        
        public System.DateTime StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        public System.DateTime EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
        
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public string BatchPm {
            get {
                return this.batchPmField;
            }
            set {
                this.batchPmField = value;
            }
        }
        
        public int BatchPriceMult {
            get {
                return this.batchPriceMultField;
            }
            set {
                this.batchPriceMultField = value;
            }
        }
        
        public decimal BatchPriceAmt {
            get {
                return this.batchPriceAmtField;
            }
            set {
                this.batchPriceAmtField = value;
            }
        }
        
        public bool HasStarted {
            get {
                return this.hasStartedField;
            }
            set {
                this.hasStartedField = value;
            }
        }
        
        public string CoupUpc {
            get {
                return this.coupUpcField;
            }
            set {
                this.coupUpcField = value;
            }
        }
        
        public string CoupPm {
            get {
                return this.coupPmField;
            }
            set {
                this.coupPmField = value;
            }
        }
        
        public decimal CoupPriceAmt {
            get {
                return this.coupPriceAmtField;
            }
            set {
                this.coupPriceAmtField = value;
            }
        }
        
        public int CoupDealQty {
            get {
                return this.coupDealQtyField;
            }
            set {
                this.coupDealQtyField = value;
            }
        }
        
        public int PromoCode {
            get {
                return this.promoCodeField;
            }
            set {
                this.promoCodeField = value;
            }
        }
        
        public System.DateTime ReleasedTime {
            get {
                return this.releasedTimeField;
            }
            set {
                this.releasedTimeField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/Schema.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/Schema.xsd", IsNullable=false)]
    public partial class ItemActiveBatches {
        
        private ItemActiveBatchesDto[] batchesField;
        
        [System.Xml.Serialization.XmlElementAttribute("Batches")]
        public ItemActiveBatchesDto[] Batches {
            get {
                return this.batchesField;
            }
            set {
                this.batchesField = value;
            }
        }
    }
}

namespace CydeRex.Store.Biz.WebServices.Schema.Tables {
    public class Brand
    {
        public int BrandId;
        public string BrandName;
    }

    public class Department
    {
        public short DepartmentId;
        public string DepartmentName;
        public short MajorDepartmentId;
        public bool FoodStamp;
        public bool TradingStamp;
        public bool WIC;
        public bool TaxA;
        public bool TaxB;
        public bool TaxC;
        public bool TaxD;
        public bool TaxE;
        public bool TaxF;
        public string GeneralLedgerId;
        public byte TaxId;
        public string DeptCode;
        public decimal Limit;
        public decimal Minimum;
    }

    public class ProductBatchHeader
    {
        public int BatchId;
        public short StoreId;
        public string Description;
        public string StartDate;
        public string EndDate;
        public short Sent;
        public string DateSent;
        public string DateSentToRCP;
        public int AppliedCount;
        public int UnappliedCount;
        public bool IsReadOnly;
        public int ProductBatchTypeId;
        public string TypeName;
        public string GroupName;
        public System.DateTime ReleasedTime;
        public System.DateTime AutoApplyOnTime;
        public System.DateTime AutoApplyOffTime;
    }

    public class ProductBatchDetail
    {
        public string UPC;
        public int BatchId;
        public decimal BatchSpecialPrice;
        public short BatchDealQty;
        public decimal BatchDealPrice;
        public string BatchPriceMethod;
        public short BatchMultiPriceGroup;
        public bool Advertised;
        public string CouponUPC;
        public bool HasStarted;
        public bool HasEnded;
        public int PromoCode;
        public int ForcePosValid;
    }

    public class ProductBatchStore
    {
        public short SendToStoreId;
        public int BatchId;
        public short StoreId;
        public byte Sent;
        public string DateSent;
    }

    public class Product
    {
        public string UPC;
        public string ProductType;
        public int BrandId;
        public string BrandItemDescription;
        public string ProductStatus;
        public string StatusModifiedDate;
        public string ProductAvailableDate;
        public short DepartmentId;
        public int SectionId;
        public decimal ProductSize;
        public string ProductUOM;
        public decimal ComparableSize;
        public string ComparableUOM;
        public bool ScaleItem;
        public bool ReceiveByWeight;
    }

    public class ProductPrice
    {
        public string PriceType;
        public short StoreId;
        public string UPC;
        public decimal Price;
        public string PriceMethod;
        public byte MultiPriceGroup;
        public string DealType;
        public short DealQty;
        public decimal DealPrice;
        public short PriceMult;
    }

    public class ProductStore
    {
        public short StoreId;
        public string UPC;
        public int MarkUpId;
        public string DepositUPC;
        public string CouponUPC;
        public int QtyOnHand;
        public int QtyOnOrder;
        public string ReportingCode;
        public decimal InventoryCost;
        public bool FoodStamp;
        public bool TradingStamp;
        public bool WIC;
        public bool TaxA;
        public bool TaxB;
        public bool TaxC;
        public bool TaxD;
        public bool TaxE;
        public int TaxF;
        public string LabelSize;
        public bool POSValid;
        public System.DateTime LabelRequestDate;
        public string LabelRequestUser;
        public System.DateTime SignRequestDate;
        public string SignRequestUser;
    }

    public class Register4680
    {
        public string UPC;
        public string POSDescription;
        public bool Advertized;
        public bool KeepItemMovement;
        public bool PriceRequired;
        public bool WeightPriceRequired;
        public short CouponFamilyCurrent;
        public short CouponFamilyPrevious;
        public bool Discountable;
        public bool CouponMultiple;
        public bool ExceptLogItemSale;
        public bool QtyAllowed;
        public bool QtyRequired;
        public bool AuthSale;
        public bool RestrictSaleHours;
        public bool TerminalItemRecord;
        public bool AllowPrint;
        public bool User1;
        public bool User2;
        public bool User3;
        public bool User4;
        public short UserData1;
        public short UserData2;
        public bool ApplyPoints;
        public short LinkCode;
        public byte ItemLinkToDeposit;
        public short StoreID;
    }

    public class SupplierProduct
    {
        public string SupplierId;
        public string UPC;
        public decimal ProductCost;
        public short PackageSize;
        public decimal ContainerCost;
        public string ContainerUPC;
        public string CaseUPC;
        public string SupplierSKU;
        public decimal MSRP;
        public decimal PackMSRP;
        public short PackMSRPQty;
        public int MarkupId;
        public decimal CaseWeight;
        public decimal UnitCost;
    }

    public class ItemEx
    {
        public MinimalTag[] ProductGroups;
        public Product Product = new Product();
        public ProductStore ProductStore = new ProductStore();
        public ProductPrice ProductPriceNormal = new ProductPrice();
        public ProductPrice ProductPriceCurrent = new ProductPrice();
        public Register4680 Register4680 = new Register4680();
        public Brand Brand = new Brand();
        public Department Department = new Department();
        public SupplierProduct PrimarySupplierProduct = new SupplierProduct();
        public string PrimarySupplierName = "";
        public string CurrentCouponUpc = "";
        public decimal CurrentCouponPrice = 0;
        public string CurrentCouponPriceMethod = "";
        public short CurrentCouponDealQty = 0;
        public string AisleName = "";
        public string SetName = "";
        public int ItemLocationSeq = 0;
        public int ProductGroupCount = 0;
    }

    public class BatchItemEx
    {
        public int AppliedCount;
        public int UnappliedCount;
        public ProductBatchDetail ProductBatchDetail = new ProductBatchDetail();
        public ProductPrice CouponProductPriceNormal = new ProductPrice();
        public Register4680 CouponRegister4680 = new Register4680();
    }
}

#pragma warning restore 1591
