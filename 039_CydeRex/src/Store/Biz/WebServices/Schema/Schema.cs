namespace CydeRex.Store.Biz.WebServices.Schema {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/Schema.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/Schema.xsd", IsNullable=false)]
    public partial class GetProductBatchTypeListResponse {
        
        private ProductBatchTypeDto[] typesField;
        
        private ResponseStatus statusField;

        [System.Xml.Serialization.XmlArrayItemAttribute("Types", IsNullable=false)]
        public ProductBatchTypeDto[] Types {
            get {
                return this.typesField;
            }
            set {
                this.typesField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/Schema.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/Schema.xsd", IsNullable=false)]
    public partial class PriceBatchMinimalDto {
        
        private string upcField;
        
        private string brandField;
        
        private string descriptionField;
        
        private decimal sizeField;
        
        private string uomField;
        
        private bool sentField;

        public string Upc {
            get {
                return this.upcField;
            }
            set {
                this.upcField = value;
            }
        }
        
        public string Brand {
            get {
                return this.brandField;
            }
            set {
                this.brandField = value;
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
        
        public decimal Size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
            }
        }
        
        public string Uom {
            get {
                return this.uomField;
            }
            set {
                this.uomField = value;
            }
        }
        
        public bool Sent {
            get {
                return this.sentField;
            }
            set {
                this.sentField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/Schema.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/Schema.xsd", IsNullable=false)]
    public partial class ReceiveHeaderListDto {
        
        private int receiveIdField;
        
        private int receiveItemCountField;
        
        private int returnItemCountField;
        
        private System.DateTime receiveDateField;
        
        private short departmentIdField;
        
        private bool departmentIdFieldSpecified;
        
        private string departmentNameField;
        
        private string supplierIdField;
        
        private string supplierNameField;
        
        private string invoiceNumberField;
        
        private System.DateTime invoiceDateField;
        
        private string poNumberField;
        
        private decimal supplierCostField;
        
        private decimal totalCostField;
        
        private int supplierCaseField;
        
        private int supplierUnitsField;
        
        private decimal supplierWeightField;
        
        private int totalCaseField;
        
        private int totalUnitField;
        
        private decimal totalWeightField;
        
        private int returnTotalUnitsField;
        
        private decimal returnTotalWeightField;
        
        private int suppReturnTotalUnitsField;
        
        private decimal suppReturnTotalWghtField;
        
        private int sortOrderField;
        
        private bool isTotalsOnlyField;
        
        private int docStatusField;
        
        private string docStatusDescriptionField;
        
        private int docTypeField;
        
        private string docTypeDescriptionField;

        public int ReceiveId {
            get {
                return this.receiveIdField;
            }
            set {
                this.receiveIdField = value;
            }
        }
        
        public int ReceiveItemCount {
            get {
                return this.receiveItemCountField;
            }
            set {
                this.receiveItemCountField = value;
            }
        }
        
        public int ReturnItemCount {
            get {
                return this.returnItemCountField;
            }
            set {
                this.returnItemCountField = value;
            }
        }
        
        public System.DateTime ReceiveDate {
            get {
                return this.receiveDateField;
            }
            set {
                this.receiveDateField = value;
            }
        }
        
        public short DepartmentId {
            get {
                return this.departmentIdField;
            }
            set {
                this.departmentIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepartmentIdSpecified {
            get {
                return this.departmentIdFieldSpecified;
            }
            set {
                this.departmentIdFieldSpecified = value;
            }
        }
        
        public string DepartmentName {
            get {
                return this.departmentNameField;
            }
            set {
                this.departmentNameField = value;
            }
        }
        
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
        
        public string InvoiceNumber {
            get {
                return this.invoiceNumberField;
            }
            set {
                this.invoiceNumberField = value;
            }
        }
        
        public System.DateTime InvoiceDate {
            get {
                return this.invoiceDateField;
            }
            set {
                this.invoiceDateField = value;
            }
        }
        
        public string PoNumber {
            get {
                return this.poNumberField;
            }
            set {
                this.poNumberField = value;
            }
        }
        
        public decimal SupplierCost {
            get {
                return this.supplierCostField;
            }
            set {
                this.supplierCostField = value;
            }
        }
        
        public decimal TotalCost {
            get {
                return this.totalCostField;
            }
            set {
                this.totalCostField = value;
            }
        }
        
        public int SupplierCase {
            get {
                return this.supplierCaseField;
            }
            set {
                this.supplierCaseField = value;
            }
        }
        
        public int SupplierUnits {
            get {
                return this.supplierUnitsField;
            }
            set {
                this.supplierUnitsField = value;
            }
        }
        
        public decimal SupplierWeight {
            get {
                return this.supplierWeightField;
            }
            set {
                this.supplierWeightField = value;
            }
        }
        
        public int TotalCase {
            get {
                return this.totalCaseField;
            }
            set {
                this.totalCaseField = value;
            }
        }
        
        public int TotalUnit {
            get {
                return this.totalUnitField;
            }
            set {
                this.totalUnitField = value;
            }
        }
        
        public decimal TotalWeight {
            get {
                return this.totalWeightField;
            }
            set {
                this.totalWeightField = value;
            }
        }
        
        public int ReturnTotalUnits {
            get {
                return this.returnTotalUnitsField;
            }
            set {
                this.returnTotalUnitsField = value;
            }
        }
        
        public decimal ReturnTotalWeight {
            get {
                return this.returnTotalWeightField;
            }
            set {
                this.returnTotalWeightField = value;
            }
        }
        
        public int SuppReturnTotalUnits {
            get {
                return this.suppReturnTotalUnitsField;
            }
            set {
                this.suppReturnTotalUnitsField = value;
            }
        }
        
        public decimal SuppReturnTotalWght {
            get {
                return this.suppReturnTotalWghtField;
            }
            set {
                this.suppReturnTotalWghtField = value;
            }
        }
        
        public int SortOrder {
            get {
                return this.sortOrderField;
            }
            set {
                this.sortOrderField = value;
            }
        }
        
        public bool IsTotalsOnly {
            get {
                return this.isTotalsOnlyField;
            }
            set {
                this.isTotalsOnlyField = value;
            }
        }
        
        public int DocStatus {
            get {
                return this.docStatusField;
            }
            set {
                this.docStatusField = value;
            }
        }
        
        public string DocStatusDescription {
            get {
                return this.docStatusDescriptionField;
            }
            set {
                this.docStatusDescriptionField = value;
            }
        }
        
        public int DocType {
            get {
                return this.docTypeField;
            }
            set {
                this.docTypeField = value;
            }
        }
        
        public string DocTypeDescription {
            get {
                return this.docTypeDescriptionField;
            }
            set {
                this.docTypeDescriptionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/Schema.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/Schema.xsd", IsNullable=false)]
    public partial class ReturnDetailMinimalDto {
        
        private string upcField;
        
        private int caseField;
        
        private decimal unitField;
        
        private decimal weightField;
        
        private string brandField;
        
        private string descriptionField;
        
        private decimal extCostField;

        public string Upc {
            get {
                return this.upcField;
            }
            set {
                this.upcField = value;
            }
        }
        
        public int Case {
            get {
                return this.caseField;
            }
            set {
                this.caseField = value;
            }
        }
        
        public decimal Unit {
            get {
                return this.unitField;
            }
            set {
                this.unitField = value;
            }
        }
        
        public decimal Weight {
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
            }
        }
        
        public string Brand {
            get {
                return this.brandField;
            }
            set {
                this.brandField = value;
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
        
        public decimal ExtCost {
            get {
                return this.extCostField;
            }
            set {
                this.extCostField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/Schema.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/Schema.xsd", IsNullable=false)]
    public partial class ReceiveDetailMinimalDto {
        
        private string upcField;
        
        private int caseField;
        
        private decimal unitField;
        
        private decimal weightField;
        
        private string brandField;
        
        private string descriptionField;
        
        private decimal extAllowanceField;
        
        private decimal extCostField;

        public string Upc {
            get {
                return this.upcField;
            }
            set {
                this.upcField = value;
            }
        }
        
        public int Case {
            get {
                return this.caseField;
            }
            set {
                this.caseField = value;
            }
        }
        
        public decimal Unit {
            get {
                return this.unitField;
            }
            set {
                this.unitField = value;
            }
        }
        
        public decimal Weight {
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
            }
        }
        
        public string Brand {
            get {
                return this.brandField;
            }
            set {
                this.brandField = value;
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
        
        public decimal ExtAllowance {
            get {
                return this.extAllowanceField;
            }
            set {
                this.extAllowanceField = value;
            }
        }
        
        public decimal ExtCost {
            get {
                return this.extCostField;
            }
            set {
                this.extCostField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/Schema.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/Schema.xsd", IsNullable=false)]
    public partial class ReturnDetailDto {
        
        private int returnitemidField;
        
        private string upcField;
        
        private string brandnameField;
        
        private string branditemdescriptionField;
        
        private decimal productsizeField;
        
        private string productuomField;
        
        private int packagesizeField;
        
        private decimal productcostField;
        
        private int returncaseField;
        
        private int returnunitField;
        
        private decimal returnweightField;
        
        private decimal returncostField;
        
        private decimal extendedcostField;
        
        private bool receivebyweightField;
        
        private string skuField;
        
        private decimal lowestpriceField;
        
        private int receiveidField;
        
        private short departmentidField;
        
        private bool iscontainerField;

        private int qtyonhandField;

        public int returnitemid {
            get {
                return this.returnitemidField;
            }
            set {
                this.returnitemidField = value;
            }
        }
        
        public string upc {
            get {
                return this.upcField;
            }
            set {
                this.upcField = value;
            }
        }
        
        public string brandname {
            get {
                return this.brandnameField;
            }
            set {
                this.brandnameField = value;
            }
        }
        
        public string branditemdescription {
            get {
                return this.branditemdescriptionField;
            }
            set {
                this.branditemdescriptionField = value;
            }
        }
        
        public decimal productsize {
            get {
                return this.productsizeField;
            }
            set {
                this.productsizeField = value;
            }
        }
        
        public string productuom {
            get {
                return this.productuomField;
            }
            set {
                this.productuomField = value;
            }
        }
        
        public int packagesize {
            get {
                return this.packagesizeField;
            }
            set {
                this.packagesizeField = value;
            }
        }
        
        public decimal productcost {
            get {
                return this.productcostField;
            }
            set {
                this.productcostField = value;
            }
        }
        
        public int returncase {
            get {
                return this.returncaseField;
            }
            set {
                this.returncaseField = value;
            }
        }
        
        public int returnunit {
            get {
                return this.returnunitField;
            }
            set {
                this.returnunitField = value;
            }
        }
        
        public decimal returnweight {
            get {
                return this.returnweightField;
            }
            set {
                this.returnweightField = value;
            }
        }
        
        public decimal returncost {
            get {
                return this.returncostField;
            }
            set {
                this.returncostField = value;
            }
        }
        
        public decimal extendedcost {
            get {
                return this.extendedcostField;
            }
            set {
                this.extendedcostField = value;
            }
        }
        
        public bool receivebyweight {
            get {
                return this.receivebyweightField;
            }
            set {
                this.receivebyweightField = value;
            }
        }
        
        public string sku {
            get {
                return this.skuField;
            }
            set {
                this.skuField = value;
            }
        }
        
        public decimal lowestprice {
            get {
                return this.lowestpriceField;
            }
            set {
                this.lowestpriceField = value;
            }
        }
        
        public int receiveid {
            get {
                return this.receiveidField;
            }
            set {
                this.receiveidField = value;
            }
        }
        
        public short departmentid {
            get {
                return this.departmentidField;
            }
            set {
                this.departmentidField = value;
            }
        }
        
        public bool iscontainer {
            get {
                return this.iscontainerField;
            }
            set {
                this.iscontainerField = value;
            }
        }

        public int qtyonhand {
            get {
                return this.qtyonhandField;
            }
            set {
                this.qtyonhandField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/Schema.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/Schema.xsd", IsNullable=false)]
    public partial class ReceiveDetailDto {
        
        private int receiveitemidField;
        
        private string upcField;
        
        private string brandnameField;
        
        private string branditemdescriptionField;
        
        private decimal productsizeField;
        
        private string productuomField;
        
        private int packagesizeField;
        
        private decimal productcostField;
        
        private int receivedcaseField;
        
        private int receivedunitField;
        
        private decimal receivedweightField;
        
        private int freecaseField;
        
        private int freeunitField;
        
        private decimal receivedfreeweightField;
        
        private decimal receivedcostField;
        
        private decimal allowanceamountField;
        
        private decimal extendedcostField;
        
        private string dealtypeField;
        
        private decimal dealamountField;
        
        private string chargetypeField;
        
        private decimal chargeamountField;
        
        private bool receivebyweightField;
        
        private string skuField;
        
        private decimal lowestpriceField;
        
        private int receiveidField;
        
        private short departmentidField;
        
        private decimal markupcostField;
        
        private decimal ext_markupcostField;
        
        private decimal ext_allowanceField;

        private bool iscontainerField;

        private int qtyonhandField;

        public int receiveitemid {
            get {
                return this.receiveitemidField;
            }
            set {
                this.receiveitemidField = value;
            }
        }
        
        public string upc {
            get {
                return this.upcField;
            }
            set {
                this.upcField = value;
            }
        }
        
        public string brandname {
            get {
                return this.brandnameField;
            }
            set {
                this.brandnameField = value;
            }
        }
        
        public string branditemdescription {
            get {
                return this.branditemdescriptionField;
            }
            set {
                this.branditemdescriptionField = value;
            }
        }
        
        public decimal productsize {
            get {
                return this.productsizeField;
            }
            set {
                this.productsizeField = value;
            }
        }
        
        public string productuom {
            get {
                return this.productuomField;
            }
            set {
                this.productuomField = value;
            }
        }
        
        public int packagesize {
            get {
                return this.packagesizeField;
            }
            set {
                this.packagesizeField = value;
            }
        }
        
        public decimal productcost {
            get {
                return this.productcostField;
            }
            set {
                this.productcostField = value;
            }
        }
        
        public int receivedcase {
            get {
                return this.receivedcaseField;
            }
            set {
                this.receivedcaseField = value;
            }
        }
        
        public int receivedunit {
            get {
                return this.receivedunitField;
            }
            set {
                this.receivedunitField = value;
            }
        }
        
        public decimal receivedweight {
            get {
                return this.receivedweightField;
            }
            set {
                this.receivedweightField = value;
            }
        }
        
        public int freecase {
            get {
                return this.freecaseField;
            }
            set {
                this.freecaseField = value;
            }
        }
        
        public int freeunit {
            get {
                return this.freeunitField;
            }
            set {
                this.freeunitField = value;
            }
        }
        
        public decimal receivedfreeweight {
            get {
                return this.receivedfreeweightField;
            }
            set {
                this.receivedfreeweightField = value;
            }
        }
        
        public decimal receivedcost {
            get {
                return this.receivedcostField;
            }
            set {
                this.receivedcostField = value;
            }
        }
        
        public decimal allowanceamount {
            get {
                return this.allowanceamountField;
            }
            set {
                this.allowanceamountField = value;
            }
        }
        
        public decimal extendedcost {
            get {
                return this.extendedcostField;
            }
            set {
                this.extendedcostField = value;
            }
        }
        
        public string dealtype {
            get {
                return this.dealtypeField;
            }
            set {
                this.dealtypeField = value;
            }
        }
        
        public decimal dealamount {
            get {
                return this.dealamountField;
            }
            set {
                this.dealamountField = value;
            }
        }
        
        public string chargetype {
            get {
                return this.chargetypeField;
            }
            set {
                this.chargetypeField = value;
            }
        }
        
        public decimal chargeamount {
            get {
                return this.chargeamountField;
            }
            set {
                this.chargeamountField = value;
            }
        }
        
        public bool receivebyweight {
            get {
                return this.receivebyweightField;
            }
            set {
                this.receivebyweightField = value;
            }
        }
        
        public string sku {
            get {
                return this.skuField;
            }
            set {
                this.skuField = value;
            }
        }
        
        public decimal lowestprice {
            get {
                return this.lowestpriceField;
            }
            set {
                this.lowestpriceField = value;
            }
        }
        
        public int receiveid {
            get {
                return this.receiveidField;
            }
            set {
                this.receiveidField = value;
            }
        }
        
        public short departmentid {
            get {
                return this.departmentidField;
            }
            set {
                this.departmentidField = value;
            }
        }
        
        public decimal markupcost {
            get {
                return this.markupcostField;
            }
            set {
                this.markupcostField = value;
            }
        }
        
        public decimal ext_markupcost {
            get {
                return this.ext_markupcostField;
            }
            set {
                this.ext_markupcostField = value;
            }
        }
        
        public decimal ext_allowance {
            get {
                return this.ext_allowanceField;
            }
            set {
                this.ext_allowanceField = value;
            }
        }

        public bool iscontainer {
            get {
                return this.iscontainerField;
            }
            set {
                this.iscontainerField = value;
            }
        }

        public int qtyonhand {
            get {
                return this.qtyonhandField;
            }
            set {
                this.qtyonhandField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/Schema.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/Schema.xsd", IsNullable=false)]
    public partial class ReceiveHeaderDto {
        
        private int receiveIdField;
        
        private System.DateTime receiveDateField;
        
        private string poNumberField;
        
        private string invoiceNumberField;
        
        private System.DateTime invoiceDateField;
        
        private int totalCaseField;
        
        private int totalUnitField;
        
        private decimal totalCostField;
        
        private decimal totalWeightField;
        
        private int supplierCaseField;
        
        private decimal supplierCostField;
        
        private decimal supplierWeightField;
        
        private string dealTypeField;
        
        private decimal dealAmountField;
        
        private string chargeTypeField;
        
        private decimal chargeAmountField;
        
        private short departmentIdField;
        
        private bool departmentIdFieldSpecified;
        
        private int supplierUnitsField;
        
        private int returnTotalUnitsField;
        
        private decimal returnTotalWeightField;
        
        private int suppReturnTotalUnitsField;
        
        private decimal suppReturnTotalWghtField;
        
        private string supplierNameField;
        
        private string supplierIdField;
        
        private bool isTotalsOnlyField;
        
        private int docStatusField;
        
        private string docStatusDescriptionField;
        
        private int docTypeField;
        
        private string docTypeDescriptionField;

        public int ReceiveId {
            get {
                return this.receiveIdField;
            }
            set {
                this.receiveIdField = value;
            }
        }
        
        public System.DateTime ReceiveDate {
            get {
                return this.receiveDateField;
            }
            set {
                this.receiveDateField = value;
            }
        }
        
        public string PoNumber {
            get {
                return this.poNumberField;
            }
            set {
                this.poNumberField = value;
            }
        }
        
        public string InvoiceNumber {
            get {
                return this.invoiceNumberField;
            }
            set {
                this.invoiceNumberField = value;
            }
        }
        
        public System.DateTime InvoiceDate {
            get {
                return this.invoiceDateField;
            }
            set {
                this.invoiceDateField = value;
            }
        }
        
        public int TotalCase {
            get {
                return this.totalCaseField;
            }
            set {
                this.totalCaseField = value;
            }
        }
        
        public int TotalUnit {
            get {
                return this.totalUnitField;
            }
            set {
                this.totalUnitField = value;
            }
        }
        
        public decimal TotalCost {
            get {
                return this.totalCostField;
            }
            set {
                this.totalCostField = value;
            }
        }
        
        public decimal TotalWeight {
            get {
                return this.totalWeightField;
            }
            set {
                this.totalWeightField = value;
            }
        }
        
        public int SupplierCase {
            get {
                return this.supplierCaseField;
            }
            set {
                this.supplierCaseField = value;
            }
        }
        
        public decimal SupplierCost {
            get {
                return this.supplierCostField;
            }
            set {
                this.supplierCostField = value;
            }
        }
        
        public decimal SupplierWeight {
            get {
                return this.supplierWeightField;
            }
            set {
                this.supplierWeightField = value;
            }
        }
        
        public string DealType {
            get {
                return this.dealTypeField;
            }
            set {
                this.dealTypeField = value;
            }
        }
        
        public decimal DealAmount {
            get {
                return this.dealAmountField;
            }
            set {
                this.dealAmountField = value;
            }
        }
        
        public string ChargeType {
            get {
                return this.chargeTypeField;
            }
            set {
                this.chargeTypeField = value;
            }
        }
        
        public decimal ChargeAmount {
            get {
                return this.chargeAmountField;
            }
            set {
                this.chargeAmountField = value;
            }
        }
        
        public short DepartmentId {
            get {
                return this.departmentIdField;
            }
            set {
                this.departmentIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepartmentIdSpecified {
            get {
                return this.departmentIdFieldSpecified;
            }
            set {
                this.departmentIdFieldSpecified = value;
            }
        }
        
        public int SupplierUnits {
            get {
                return this.supplierUnitsField;
            }
            set {
                this.supplierUnitsField = value;
            }
        }
        
        public int ReturnTotalUnits {
            get {
                return this.returnTotalUnitsField;
            }
            set {
                this.returnTotalUnitsField = value;
            }
        }
        
        public decimal ReturnTotalWeight {
            get {
                return this.returnTotalWeightField;
            }
            set {
                this.returnTotalWeightField = value;
            }
        }
        
        public int SuppReturnTotalUnits {
            get {
                return this.suppReturnTotalUnitsField;
            }
            set {
                this.suppReturnTotalUnitsField = value;
            }
        }
        
        public decimal SuppReturnTotalWght {
            get {
                return this.suppReturnTotalWghtField;
            }
            set {
                this.suppReturnTotalWghtField = value;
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
        
        public string SupplierId {
            get {
                return this.supplierIdField;
            }
            set {
                this.supplierIdField = value;
            }
        }
        
        public bool IsTotalsOnly {
            get {
                return this.isTotalsOnlyField;
            }
            set {
                this.isTotalsOnlyField = value;
            }
        }
        
        public int DocStatus {
            get {
                return this.docStatusField;
            }
            set {
                this.docStatusField = value;
            }
        }
        
        public string DocStatusDescription {
            get {
                return this.docStatusDescriptionField;
            }
            set {
                this.docStatusDescriptionField = value;
            }
        }
        
        public int DocType {
            get {
                return this.docTypeField;
            }
            set {
                this.docTypeField = value;
            }
        }
        
        public string DocTypeDescription {
            get {
                return this.docTypeDescriptionField;
            }
            set {
                this.docTypeDescriptionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/Schema.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/Schema.xsd", IsNullable=false)]
    public partial class ReceivingChargeType {
        
        private string chargeTypeField;
        
        private string chargeDescriptionField;

        public string ChargeType {
            get {
                return this.chargeTypeField;
            }
            set {
                this.chargeTypeField = value;
            }
        }
        
        public string ChargeDescription {
            get {
                return this.chargeDescriptionField;
            }
            set {
                this.chargeDescriptionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/Schema.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/Schema.xsd", IsNullable=false)]
    public partial class ReceivingDealType {
        
        private string dealTypeField;
        
        private string dealDescriptionField;

        public string DealType {
            get {
                return this.dealTypeField;
            }
            set {
                this.dealTypeField = value;
            }
        }
        
        public string DealDescription {
            get {
                return this.dealDescriptionField;
            }
            set {
                this.dealDescriptionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/Schema.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/Schema.xsd", IsNullable=false)]
    public partial class MaintenanceProfile {
        
        private string profileNameField;
        
        private string storedProcField;
        
        private int queryTimeoutField;
        
        private string urlField;
        
        private bool isEnabledField;
        
        private bool autoProcessAfterTransferField;
        
        private System.DateTime lastProcessDateField;

        public string ProfileName {
            get {
                return this.profileNameField;
            }
            set {
                this.profileNameField = value;
            }
        }
        
        public string StoredProc {
            get {
                return this.storedProcField;
            }
            set {
                this.storedProcField = value;
            }
        }
        
        public int QueryTimeout {
            get {
                return this.queryTimeoutField;
            }
            set {
                this.queryTimeoutField = value;
            }
        }
        
        public string Url {
            get {
                return this.urlField;
            }
            set {
                this.urlField = value;
            }
        }
        
        public bool IsEnabled {
            get {
                return this.isEnabledField;
            }
            set {
                this.isEnabledField = value;
            }
        }
        
        public bool AutoProcessAfterTransfer {
            get {
                return this.autoProcessAfterTransferField;
            }
            set {
                this.autoProcessAfterTransferField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime LastProcessDate {
            get {
                return this.lastProcessDateField;
            }
            set {
                this.lastProcessDateField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/Schema.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/Schema.xsd", IsNullable=false)]
    public partial class ItemAllowance {
        
        private int sortField;
        
        private string typeField;
        
        private int daysField;
        
        private decimal amountField;
        
        private int thresholdField;
        
        private System.DateTime startDateField;
        
        private System.DateTime endDateField;
        
        private int batchIdField;

        public int Sort {
            get {
                return this.sortField;
            }
            set {
                this.sortField = value;
            }
        }
        
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public int Days {
            get {
                return this.daysField;
            }
            set {
                this.daysField = value;
            }
        }
        
        public decimal Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        public int Threshold {
            get {
                return this.thresholdField;
            }
            set {
                this.thresholdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
        
        public int BatchId {
            get {
                return this.batchIdField;
            }
            set {
                this.batchIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/Schema.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/Schema.xsd", IsNullable=false)]
    public partial class WeeklySales {
        
        private System.DateTime dateField;
        
        private decimal quantityField;
        
        private decimal casesField;
        
        private decimal salesField;
        
        private decimal costField;
        
        private decimal grossField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }
        
        public decimal Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        public decimal Cases {
            get {
                return this.casesField;
            }
            set {
                this.casesField = value;
            }
        }
        
        public decimal Sales {
            get {
                return this.salesField;
            }
            set {
                this.salesField = value;
            }
        }
        
        public decimal Cost {
            get {
                return this.costField;
            }
            set {
                this.costField = value;
            }
        }
        
        public decimal Gross {
            get {
                return this.grossField;
            }
            set {
                this.grossField = value;
            }
        }
    }
}
