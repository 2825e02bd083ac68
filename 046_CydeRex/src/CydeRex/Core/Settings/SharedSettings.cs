/*
 * Holds application-wide configuration values as private fields with defaults, each exposed
 * through a public property whose getter and setter read and write its field directly.
 * System.ComponentModel attributes on each property (DefaultValue, Category, DisplayName,
 * Description, Browsable) group and label the values for a property-grid style editor and let it
 * tell which values differ from their defaults. Framework attributes tag the class and chosen
 * properties with storage keys and access markers. No setter validates or cross-checks its input,
 * so pairs such as minimum and maximum, or a time and its enable flag, stay consistent only if
 * callers keep them so. Four code getters pass the stored text through StringUtils.ExpandUpc, so a
 * value read back can differ from the one assigned.
 */
using System;
using System.ComponentModel;
using System.Linq;
using WELVANIX.Common;
using WELVANIX.Framework;

namespace CydeRex.Core.Settings
{
    /// <summary>
    /// Represents general settings that are shared between many components
    /// of the CydeRex application.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(SharedSettings))]
    [DisplayName("Shared")]
    [PropertySet(PropertySetScope.System, PropertySetStorageType.Database)]
    public class SharedSettings : WELVANIX.Framework.ApplicationOptions
    {
        #region Private Properties

        /// <summary>
        /// The class is marked [Serializable], so runtime serialization works on these private
        /// fields, and renaming one changes the serialized form. The store number is a short, so
        /// values outside -32768..32767 cannot be assigned; 0 matches the DefaultValue on
        /// StoreNumber.
        /// </summary>
        private short _storeNumber = 0;

        /// <summary>
        /// Monday matches the property's DefaultValue, which is written as the string "Monday" and
        /// turned into the same enum member by the DayOfWeek type converter. A property grid
        /// therefore treats Monday as the unchanged value.
        /// </summary>
        private DayOfWeek _firstDayOfWeek = DayOfWeek.Monday;

        /// <summary>
        /// Both SKU length bounds start at 6, so by default the allowed range is a single length
        /// (6..6). The setters accept any int and never check that the minimum stays at or below
        /// the maximum.
        /// </summary>
        private int _item_SkuMinLength = 6;
        private int _item_SkuMaxLength = 6;

        /// <summary>
        /// Price bounds are decimals, so 9999.99 is held exactly. The default range is 0 through
        /// 9999.99, and nothing here stops the minimum from being set above the maximum.
        /// </summary>
        private decimal _pricing_MinPrice = 0m;
        private decimal _pricing_MaxPrice = 9999.99m;

        /// <summary>
        /// These location strings have no format checks here; the setters accept any text,
        /// including null.
        /// </summary>
        private string _appServerEndpoint = "";
        private string _clientUpdatePath = "";
        private string _importSpecificationLocation = "";
        private string _importFileLocation = "";
        private string _dataWarehouseUrl = string.Empty;

        /// <summary>
        /// The verbatim literal keeps its backslashes as typed. The DefaultValue on Dw_TlogPath
        /// writes the same path with escaped backslashes, and both forms give identical text, which
        /// the two must keep for the property grid to treat the path as unchanged.
        /// </summary>
        private string _dwTlogPath = @"D:\CydeRex\Tlogs";
        /// <summary>
        /// The start date is kept as text rather than a DateTime, so nothing parses or range-checks
        /// it when it is set.
        /// </summary>
        private string _dwTlogStartDate = string.Empty;
        private string _dwWeatherUrl = string.Empty;
        private string _dwIbmTlogStandaloneTransactionUpc = string.Empty;
        /// <summary>
        /// The group names "Normal" and "Other" match the DefaultValue attributes on
        /// Dw_DepartmentGroup1 and Dw_DepartmentGroup2.
        /// </summary>
        private string _dwDepartmentGroup1 = "Normal";
        private string _dwDepartmentGroup2 = "Other";

        /// <summary>
        /// These four bounds are parsed once for each new instance, as field initializers. All four
        /// share the same date part, so only their times differ. The before-midnight window runs
        /// from 22:00:00 to 23:59:59 and the after-midnight window from 00:00:00 to 02:00:00, which
        /// together span 22:00 through 02:00 across midnight.
        /// </summary>
        private DateTime _dw_StoreClose_BeforeMidnightStartTime = DateTime.Parse("1990-01-01 22:00:00");
        private DateTime _dw_StoreClose_BeforeMidnightEndTime = DateTime.Parse("1990-01-01 23:59:59");
        private DateTime _dw_StoreClose_AfterMidnightStartTime = DateTime.Parse("1990-01-01 00:00:00");
        private DateTime _dw_StoreClose_AfterMidnightEndTime = DateTime.Parse("1990-01-01 02:00:00");

        /// <summary>
        /// The comma-separated list is kept as one raw string; this class neither splits nor
        /// validates its entries. The default holds a single entry.
        /// </summary>
        private string _suppressWarningStringTypes = "80";

        /// <summary>
        /// Both report filters are comma-separated text, as in the property examples "1,2,3" and
        /// "10,20,30". They are stored verbatim, with no parsing or checking here.
        /// </summary>
        private string _itemSalesWithoutLocationExcludedVendors = string.Empty;
        private string _itemSalesWithoutLocationDefaultSubdepartments = string.Empty;

        private string _labelPrinterName = string.Empty;
        /// <summary>
        /// The alternate printing engine defaults to on, and discontinued-item label printing
        /// defaults to the OnRequest member of its enum.
        /// </summary>
        private bool _shelfLabels_UseAlternatePrintingEngine = true;
        private AllowPrintShelfLabelsDiscontinuedItems _shelfLabels_AllowPrintShelfLabelsDiscontinuedItems = AllowPrintShelfLabelsDiscontinuedItems.OnRequest;

        /// <summary>
        /// Copied label text defaults to TitleCase. Both mirror switches start off and item
        /// auto-review starts on; this class only stores these switches.
        /// </summary>
        private TextCaseEnum _labels_TextCaseUsedWhenCopyingFromItem = TextCaseEnum.TitleCase;
        private bool _labels_MirrorBrand = false;
        private bool _labels_MirrorItemDescr = false;
        private bool _itemMaintenance_AutoReviewNewItems = true;

        /// <summary>
        /// The default coupon is kept as raw text and comes back through StringUtils.ExpandUpc in
        /// the getter. Its characters are the same as the default end of the editable coupon range.
        /// </summary>
        private string _defaultCoupon = "0000000099999";

        /// <summary>
        /// The store coupon length limit is a plain int with no range check.
        /// </summary>
        private int _storeCoupons_UpcMaxLength = 5;

        /// <summary>
        /// The item and supplier codes are strings, so their leading zeros are kept as typed. A
        /// numeric type would drop them.
        /// </summary>
        private string _defaultItem = "0099999999999";
        private string _defaultCloningSupplierId = "99999";

        /// <summary>
        /// Both competitor numbers start at 0 and accept any int.
        /// </summary>
        private int _itemMaintenance_Competitor1 = 0;
        private int _itemMaintenance_Competitor2 = 0;

        /// <summary>
        /// The editable range bounds are 13-character strings, so their leading zeros survive.
        /// Nothing here checks that the begin value sorts at or before the end value.
        /// </summary>
        private string _editableCouponRangeBeginUpc = "0000000001000";
        private string _editableCouponRangeEndUpc = "0000000099999";

        /// <summary>
        /// Price batch defaults: load all batches on open, copy read-only status from the parent
        /// batch, auto-release on save, and default to normal price when an item is added.
        /// </summary>
        private bool _priceBatchLoadAllBatchesByDefault = true;
        private CloneBatchBooleanBehavior _cloneBatchReadOnlyBehavior = CloneBatchBooleanBehavior.SameAsParent;
        private bool _autoReleasePriceBatchWhenSaving = true;
        private bool _defaultToNormalPriceWhenItemAddedToBatch = true;

        /// <summary>
        /// Each auto-apply time has its own enable flag, and both flags default to false. This
        /// class stores the time and its flag separately and never consults the flag when returning
        /// the time.
        /// </summary>
        private DateTime _defaultAutoApplyOnTime = DateTime.Parse("1900-01-01 06:00:00");
        private bool _defaultAutoApplyOnTimeEnabled = false;

        private DateTime _defaultAutoApplyOffTime = DateTime.Parse("1900-01-01 06:00:00");
        private bool _defaultAutoApplyOffTimeEnabled = false;

        /// <summary>
        /// The WIC suffix defaults to a single asterisk. Any string, of any length, is stored as
        /// given.
        /// </summary>
        private string _wicPosDescriptionSuffix = "*";

        /// <summary>
        /// The POS description limit is stored only; nothing here trims or checks descriptions
        /// against it.
        /// </summary>
        private int _posDescriptionMaxLength = 18;

        /// <summary>
        /// The three tax rates are floats starting at 6, matching the float literal 6.0F in each
        /// DefaultValue so the types compare equal.
        /// </summary>
        private float _taxARate = 6f;
        private float _taxBRate = 6f;
        private float _taxCRate = 6f;

        /// <summary>
        /// The tolerance is a decimal defaulting to 1.0. The AP export fields hold a path, a file
        /// extension written without a leading dot, two file-name prefixes and two record-type
        /// codes kept as text.
        /// </summary>
        private decimal _receivingTolerance = 1.0m;
        private string _apExportPath = @"D:\CydeRex\APExport";
        private string _apFileExtension = "csv";
        private string _apHeaderFilePrefix = "APH";
        private string _apDetailFilePrefix = "APD";
        private string _apHeaderFileInboundInvoiceRecordType = "1";
        private string _apHeaderFileOutboundInvoiceRecordType = "5";
        /// <summary>
        /// Both cost-adjustment switches for receiving and reconciliation default to enabled.
        /// </summary>
        private bool _receiving_allowAdjustCostDuringReceiving = true;
        private bool _receiving_allowAdjustCostDuringReconciliation = true;
        /// <summary>
        /// The default label type for wholesaler-fed items is the single letter "L", stored as a
        /// string.
        /// </summary>
        private string _wholesalerFeedNewItemLabelType = "L";

        /// <summary>
        /// SMTP defaults: port 25, SSL off and blank credentials. The credential fields are plain
        /// strings with no transformation in their accessors.
        /// </summary>
        private string _smtpServer = "mail.grocery.example";
        private string _smtpUid = "";
        private string _smtpPwd = "";
        private int _smtpPort = 25;
        private string _systemAdministratorEmailAddress = "";
        private bool _emailEnableSSL = false;
        private string _email_FromAddr = "notices@grocery.example";
        #endregion

        #region Category: Global

        /// <summary>
        /// DefaultValue(typeof(short), "0") converts "0" to a boxed short. A boxed int 0 would not
        /// compare equal to this short property's value, so the typed form is what lets a property
        /// grid recognise the default.
        /// </summary>
        [DefaultValue(typeof(short), "0")]
        [Category("Global")]
        [DisplayName("Store Number")]
        [PersistInDatabase("store_number")]
        public short StoreNumber
        {
            get { return _storeNumber; }
            set { _storeNumber = value; }
        }

        /// <summary>
        /// Being an enum, the setter also accepts any integer cast to DayOfWeek, including values
        /// outside Sunday..Saturday.
        /// </summary>
        [DefaultValue(typeof(DayOfWeek), "Monday")]
        [Description("First day for a sales week.")]
        [Category("Global")]
        [DisplayName("First Day of Week")]
        [PersistInDatabase("first_day_of_week")]
        public DayOfWeek FirstDayOfWeek
        {
            get { return _firstDayOfWeek; }
            set { _firstDayOfWeek = value; }
        }

        /// <summary>
        /// Together with Item_SkuMaxLength this gives the SKU length window. Both are plain ints,
        /// and neither carries the PersistInDatabase attribute that StoreNumber has.
        /// </summary>
        [DefaultValue(typeof(int), "6")]
        [Description("Shortest SKU length used in Smart Search.")]
        [Category("Global")]
        [DisplayName("SKU Mininum Length")]
        public int Item_SkuMinLength
        {
            get { return _item_SkuMinLength; }
            set { _item_SkuMinLength = value; }
        }

        [DefaultValue(typeof(int), "6")]
        [Description("Longest SKU length used in Smart Search")]
        [Category("Global")]
        [DisplayName("SKU Maximum Length")]
        public int Item_SkuMaxLength
        {
            get { return _item_SkuMaxLength; }
            set { _item_SkuMaxLength = value; }
        }

        /// <summary>
        /// This is the lower end of the price window, paired with Pricing_MaxPrice. It and the
        /// maximum are among the properties marked UserAccessibleSetting.
        /// </summary>
        [DefaultValue(0)]
        [UserAccessibleSetting]
        [Description("Smallest allowable selling price for a UPC.")]
        [Category("Global")]
        [DisplayName("Pricing Minimum Price")]
        public decimal Pricing_MinPrice
        {
            get { return _pricing_MinPrice; }
            set { _pricing_MinPrice = value; }
        }

        [DefaultValue(9999.99)]
        [UserAccessibleSetting]
        [Description("Largest allowable selling price for a UPC.")]
        [Category("Global")]
        [DisplayName("Pricing Maximum Price")]
        public decimal Pricing_MaxPrice
        {
            get { return _pricing_MaxPrice; }
            set { _pricing_MaxPrice = value; }
        }

        /// <summary>
        /// Unlike ClientUpdatePath below, this endpoint carries no PersistInDatabase attribute.
        /// </summary>
        [DefaultValue("")]
        [Description("URL to the location where webservices are located.  Ex: http://server/Sg2010")]
        [Category("Global")]
        public string AppServerEndpoint
        {
            get { return _appServerEndpoint; }
            set { _appServerEndpoint = value; }
        }

        [DefaultValue("")]
        [Description("UNC path to client update files data  Ex: \\server\\sg\\ClientUpdate")]
        [Category("Global")]
        [PersistInDatabase("client_update_path")]
        public string ClientUpdatePath
        {
            get { return _clientUpdatePath; }
            set { _clientUpdatePath = value; }
        }

        /// <summary>
        /// The Category attribute, not the #region name, decides grouping in a property grid. This
        /// and ImportFileLocation appear under "File Import" although they sit in the Global
        /// region.
        /// </summary>
        [DefaultValue("")]
        [Description("Directory where import specification files are stored.")]
        [Category("File Import")]
        public string ImportSpecificationFileLocation
        {
            get { return _importSpecificationLocation; }
            set { _importSpecificationLocation = value; }
        }

        [DefaultValue("")]
        [Description("Directory where import data files are stored.")]
        [Category("File Import")]
        public string ImportFileLocation
        {
            get { return _importFileLocation; }
            set { _importFileLocation = value; }
        }

        [DefaultValue("")]
        [Category("Data Warehouse")]
        [DisplayName("Data Warehouse Url")]
        [PersistInDatabase("data_warehouse_url")]
        public string DataWarehouseUrl
        {
            get { return _dataWarehouseUrl; }
            set { _dataWarehouseUrl = value; }
        }

        /// <summary>
        /// The escaped-backslash string must stay textually equal to the verbatim field initializer
        /// for the value to count as a default.
        /// </summary>
        [DefaultValue("D:\\CydeRex\\Tlogs")]
        [Description("Local directory on the server to copy Tlogs to.")]
        [Category("Data Warehouse")]
        [DisplayName("Tlog Path")]
        public string Dw_TlogPath
        {
            get { return _dwTlogPath; }
            set { _dwTlogPath = value; }
        }

        /// <summary>
        /// This property has no DefaultValue attribute, unlike most of its neighbours, so a
        /// property grid has no default to compare it against.
        /// </summary>
        [Description("The date of the first Tlog processed. All earlier Tlogs will be ignored.")]
        [Category("Data Warehouse")]
        [DisplayName("Tlog Start Date")]
        public string Dw_TlogStartDate
        {
            get { return _dwTlogStartDate; }
            set { _dwTlogStartDate = value; }
        }

        /// <summary>
        /// The weather URL is stored as given, under the database key "weather_url"; no URL format
        /// check happens here.
        /// </summary>
        [DefaultValue("")]
        [Description("URL for local weather web site.")]
        [Category("Data Warehouse")]
        [PersistInDatabase("weather_url")]
        public string Dw_WeatherUrl
        {
            get { return _dwWeatherUrl; }
            set { _dwWeatherUrl = value; }
        }

        [DefaultValue("")]
        [Description("UPC representing the department to apply stand alone sales to.")]
        [Category("Data Warehouse")]
        public string Dw_IbmTlogStandaloneTransactionUpc
        {
            get { return _dwIbmTlogStandaloneTransactionUpc; }
            set { _dwIbmTlogStandaloneTransactionUpc = value; }
        }

        [DefaultValue("Normal")]
        [Description("Name of the primary sales group for sales reports.")]
        [Category("Data Warehouse")]
        public string Dw_DepartmentGroup1
        {
            get { return _dwDepartmentGroup1; }
            set { _dwDepartmentGroup1 = value; }
        }

        [DefaultValue("Other")]
        [Description("Name of the secondary sales group for sales reports.")]
        [Category("Data Warehouse")]
        public string Dw_DepartmentGroup2
        {
            get { return _dwDepartmentGroup2; }
            set { _dwDepartmentGroup2 = value; }
        }

        /// <summary>
        /// Browsable(false) hides all four store-close times from a property grid, so they can be
        /// changed only in code. While hidden, their Category has no visible effect.
        /// </summary>
        [Browsable(false)]
        [Category("Data Warehouse")]
        public DateTime Dw_StoreClose_BeforeMidnightStartTime
        {
            get { return _dw_StoreClose_BeforeMidnightStartTime; }
            set { _dw_StoreClose_BeforeMidnightStartTime = value; }
        }

        [Browsable(false)]
        [Category("Data Warehouse")]
        public DateTime Dw_StoreClose_BeforeMidnightEndTime
        {
            get { return _dw_StoreClose_BeforeMidnightEndTime; }
            set { _dw_StoreClose_BeforeMidnightEndTime = value; }
        }

        [Browsable(false)]
        [Category("Data Warehouse")]
        public DateTime Dw_StoreClose_AfterMidnightStartTime
        {
            get { return _dw_StoreClose_AfterMidnightStartTime; }
            set { _dw_StoreClose_AfterMidnightStartTime = value; }
        }

        [Browsable(false)]
        [Category("Data Warehouse")]
        public DateTime Dw_StoreClose_AfterMidnightEndTime
        {
            get { return _dw_StoreClose_AfterMidnightEndTime; }
            set { _dw_StoreClose_AfterMidnightEndTime = value; }
        }

        /// <summary>
        /// The default "80" is one entry of the comma-separated list; any entries added later are
        /// stored as the same raw string.
        /// </summary>
        [DefaultValue("80")]
        [Description("Comma separated list of IBM tlog string types that should suppress warning messages.")]
        [Category("Data Warehouse")]
        [DisplayName("Tlog Suppress Warning String Types")]
        public string Dw_SuppressWarningStringTypes
        {
            get { return _suppressWarningStringTypes; }
            set { _suppressWarningStringTypes = value; }
        }

        /// <summary>
        /// Vendor numbers are kept as one comma-separated string; empty or malformed entries are
        /// not rejected here.
        /// </summary>
        [DefaultValue("")]
        [Description("Ignore any items assigned to these vendors.  Ex: 1,2,3")]
        [Category("Report: Item Sales without Location")]
        [DisplayName("Excluded Vendors")]
        public string ItemSalesWithoutLocationExcludedVendors
        {
            get { return _itemSalesWithoutLocationExcludedVendors; }
            set { _itemSalesWithoutLocationExcludedVendors = value; }
        }

        [DefaultValue("")]
        [Description("Subdepartment to select by default.  Ex: 10,20,30")]
        [Category("Report: Item Sales without Location")]
        [DisplayName("Default Subdepartments")]
        public string ItemSalesWithoutLocationDefaultSubdepartments
        {
            get { return _itemSalesWithoutLocationDefaultSubdepartments; }
            set { _itemSalesWithoutLocationDefaultSubdepartments = value; }
        }

        #endregion

        #region Category: Label Printing

        /// <summary>
        /// The grid groups this under "Labels and Signs", not the Label Printing region name; the
        /// same holds for the label properties that follow.
        /// </summary>
        [DefaultValue("")]
        [UserAccessibleSetting]
        [Description("Default Printer for printing shelf labels and signs")]
        [Category("Labels and Signs")]
        [DisplayName("Label Printer Name")]
        public string LabelPrinterName
        {
            get { return _labelPrinterName; }
            set { _labelPrinterName = value; }
        }

        [DefaultValue(true)]
        [Description("Set to 'True' if using an external printing application such as Insignia Systems Stylus.")]
        [Category("Labels and Signs")]
        [DisplayName("Use Alternate Printing Engine")]
        public bool ShelfLabels_UseAlternatePrintingEngine
        {
            get { return _shelfLabels_UseAlternatePrintingEngine; }
            set { _shelfLabels_UseAlternatePrintingEngine = value; }
        }

        /// <summary>
        /// The enum member in DefaultValue has the property's own type, so it compares equal to the
        /// field's initial OnRequest value.
        /// </summary>
        [DefaultValue(AllowPrintShelfLabelsDiscontinuedItems.OnRequest)]
        [UserAccessibleSetting]
        [Description("Controls whether or not to print shelf labels for discontinued items")]
        [Category("Labels and Signs")]
        [DisplayName("Print Labels for Discontinued Items")]
        public AllowPrintShelfLabelsDiscontinuedItems ShelfLabels_AllowPrintShelfLabelsDiscontinuedItems
        {
            get { return _shelfLabels_AllowPrintShelfLabelsDiscontinuedItems; }
            set { _shelfLabels_AllowPrintShelfLabelsDiscontinuedItems = value; }
        }

        [DefaultValue(TextCaseEnum.TitleCase)]
        [UserAccessibleSetting]
        [Description("Controls the text case used when copying label information from the item. (Display Brand and Display Descriptions)")]
        [Category("Labels and Signs")]
        [DisplayName("Label Text Case")]
        public TextCaseEnum Labels_TextCaseUsedWhenCopyingFromItem
        {
            get { return _labels_TextCaseUsedWhenCopyingFromItem; }
            set { _labels_TextCaseUsedWhenCopyingFromItem = value; }
        }

        /// <summary>
        /// Only the switch is stored here; nothing in this class copies Brand to Display Brand.
        /// </summary>
        [DefaultValue(false)]
        [UserAccessibleSetting]        
        [Description("Set to 'True' to mirror Brand -> Display Brand when Brand changes while editing in Item Maintenance")]
        [Category("Labels and Signs")]
        [DisplayName("Automatically Copy Brand")]
        public bool Labels_MirrorBrand
        {
            get { return _labels_MirrorBrand; }
            set { _labels_MirrorBrand = value; }
        }

        [DefaultValue(false)]
        [UserAccessibleSetting]
        [Description("Set to 'True' to mirror Item Description -> Display Description when Item Description changes while editing in Item Maintenance")]
        [Category("Labels and Signs")]
        [DisplayName("Automatically Copy Description")]
        public bool Labels_MirrorItemDescr
        {
            get { return _labels_MirrorItemDescr; }
            set { _labels_MirrorItemDescr = value; }
        }

        #endregion

        #region Category: Item Maintenance

        /// <summary>
        /// This switch lives in the Item Maintenance region and category, and its value is stored
        /// here only.
        /// </summary>
        [DefaultValue(true)]
        [Description("When set to 'True', items added within Item Maintenance will be flagged as having been reviewed for correct content.")]
        [Category("Item Maintenance")]
        [DisplayName("Auto Review New Items")]
        [UserAccessibleSetting]
        public bool ItemMaintenance_AutoReviewNewItems
        {
            get { return _itemMaintenance_AutoReviewNewItems; }
            set { _itemMaintenance_AutoReviewNewItems = value; }
        }

        /// <summary>
        /// The getter returns StringUtils.ExpandUpc applied to the stored text, while the setter
        /// stores the assigned text unchanged. Reading right after writing can therefore return a
        /// different string, and the expansion is redone on every read.
        /// </summary>
        [DefaultValue("0000000099999")]
        [Description("Thirteen digit coupon to be used as a model for a new coupon.")]
        [Category("Coupons")]
        [DisplayName("Default Coupon Upc")]
        [PersistInDatabase("default_coupon")]
        public string DefaultCoupon
        {
            get { return StringUtils.ExpandUpc(_defaultCoupon); }
            set { _defaultCoupon = value; }
        }

        /// <summary>
        /// The limit applies to new store coupons; any int, including zero or a negative number, is
        /// accepted.
        /// </summary>
        [DefaultValue(5)]
        [Description("Allowable upc max length allowed when creating a new Store Coupon")]
        [Category("Coupons")]
        [DisplayName("Store Coupon Upc Maximum Length")]
        public int StoreCoupon_UpcMaxLength
        {
            get { return _storeCoupons_UpcMaxLength; }
            set { _storeCoupons_UpcMaxLength = value; }
        }

        /// <summary>
        /// As with DefaultCoupon, reads go through StringUtils.ExpandUpc and writes store the raw
        /// text, so the stored and returned forms can differ.
        /// </summary>
        [DefaultValue("0099999999999")]
        [Description("Thirteen digit coupon to be used as a template for a new item.")]
        [Category("Item Maintenance")]
        [DisplayName("Default Item")]
        [PersistInDatabase("default_item")]
        public string DefaultItem
        {
            get { return StringUtils.ExpandUpc(_defaultItem); }
            set { _defaultItem = value; }
        }

        /// <summary>
        /// The supplier id is a string, so an id with leading zeros keeps them; the getter returns
        /// it unchanged, with no expansion.
        /// </summary>
        [DefaultValue("99999")]
        [Description("Supplier Id to be used for clone of a warehouse item.")]
        [Category("Item Maintenance")]
        [DisplayName("Default Cloning SupplierId")]
        [PersistInDatabase("default_cloning_supplierid")]
        public string DefaultCloningSupplierId
        {
            get { return _defaultCloningSupplierId; }
            set { _defaultCloningSupplierId = value; }
        }

        /// <summary>
        /// The competitor number is an int defaulting to 0, the same as Competitor 2; no lookup or
        /// check happens in this class.
        /// </summary>
        [DefaultValue(0)]
        [UserAccessibleSetting]
        [Description("Competitor 1 retail number.")]
        [Category("Item Maintenance")]
        [DisplayName("Competitor 1")]
        public int ItemMaintenance_Competitor1
        {
            get { return _itemMaintenance_Competitor1; }
            set { _itemMaintenance_Competitor1 = value; }
        }

        [DefaultValue(0)]
        [UserAccessibleSetting]
        [Description("Competitor 2 retail number.")]
        [Category("Item Maintenance")]
        [DisplayName("Competitor 2")]
        public int ItemMaintenance_Competitor2
        {
            get { return _itemMaintenance_Competitor2; }
            set { _itemMaintenance_Competitor2 = value; }
        }

        #endregion

        #region Editable Coupons

        /// <summary>
        /// The range begin is read through StringUtils.ExpandUpc. Comparisons against
        /// EditableCouponRangeEndUpc should use the getters, not the raw fields, so both ends are
        /// in the same expanded form.
        /// </summary>
        [DefaultValue("0000000001000")]
        [Description("Thirteen digit coupon indicating the beginning of a range of coupons that are editable at store level.")]
        [Category("Coupons")]
        [DisplayName("Editable Coupon Range Begin Upc")]
        public string EditableCouponRangeBeginUpc
        {
            get { return StringUtils.ExpandUpc(_editableCouponRangeBeginUpc); }
            set { _editableCouponRangeBeginUpc = value; }
        }

        /// <summary>
        /// The range end defaults to the same text as DefaultCoupon, so by default the model coupon
        /// sits at the top of the editable range.
        /// </summary>
        [DefaultValue("0000000099999")]
        [Description("Thirteen digit coupon indicating the ending of a range of coupons that are editable at store level.")]
        [Category("Coupons")]
        [DisplayName("Editable Coupon Range End Upc")]
        public string EditableCouponRangeEndUpc
        {
            get { return StringUtils.ExpandUpc(_editableCouponRangeEndUpc); }
            set { _editableCouponRangeEndUpc = value; }
        }
        #endregion

        #region Price Batches

        /// <summary>
        /// DefaultValue(typeof(bool), "true") converts the string to a boxed true, matching the
        /// field's initial value.
        /// </summary>
        [DefaultValue(typeof(bool), "true")]
        [Description("Automatically search for all batches when the price batches screen first loads")]
        [Category("Price Batches")]
        [DisplayName("Load All Batches By Default")]
        public bool PriceBatch_LoadAllBatchesByDefault
        {
            get { return _priceBatchLoadAllBatchesByDefault; }
            set { _priceBatchLoadAllBatchesByDefault = value; }
        }

        /// <summary>
        /// The enum default SameAsParent has the property's own type, so a property grid treats it
        /// as unchanged.
        /// </summary>
        [DefaultValue(CloneBatchBooleanBehavior.SameAsParent)]
        [Description("Option used to set the read only status of a batch to follow the parent batch or force the status to always be read only or not.")]
        [Category("Price Batches")]
        [UserAccessibleSetting]
        public CloneBatchBooleanBehavior CloneBatchReadOnlyBehavior
        {
            get { return _cloneBatchReadOnlyBehavior; }
            set { _cloneBatchReadOnlyBehavior = value; }
        }

        /// <summary>
        /// Only the switch is stored here; applying the Release status on save happens elsewhere.
        /// </summary>
        [DefaultValue(typeof(bool), "true")]
        [Description("When set to 'True' all batches are set to a status of 'Release' when they are saved.")]
        [Category("Price Batches")]
        [PersistInDatabase("auto_release_price_batch_when_saving")]
        [UserAccessibleSetting]
        public bool AutoReleasePriceBatchWhenSaving
        {
            get { return _autoReleasePriceBatchWhenSaving; }
            set { _autoReleasePriceBatchWhenSaving = value; }
        }

        [DefaultValue(typeof(bool), "true")]
        [Description("When set to 'True', a price batch will use the normal retail when an item is added to a batch. If set to 'False', the price field will be populated with a zero.")]
        [Category("Price Batches")]
        [PersistInDatabase("default_normal_retail_when_item_added_to_batch")]
        [UserAccessibleSetting]
        public bool DefaultToNormalPriceWhenItemAddedToBatch
        {
            get { return _defaultToNormalPriceWhenItemAddedToBatch; }
            set { _defaultToNormalPriceWhenItemAddedToBatch = value; }
        }

        /// <summary>
        /// The DefaultValue string goes through the DateTime type converter. The grid treats the
        /// value as default only while the field holds that same 06:00:00 on 1900-01-01.
        /// </summary>
        [DefaultValue(typeof(DateTime), "1900-01-01 06:00:00")]
        [Description("Sets a default time to be used when setting an auto apply on date.")]
        [Category("Price Batches")]
        [UserAccessibleSetting]
        public DateTime DefaultAutoApplyOnTime
        {
            get { return _defaultAutoApplyOnTime; }
            set { _defaultAutoApplyOnTime = value; }
        }

        /// <summary>
        /// This flag is not checked by DefaultAutoApplyOnTime's getter; callers must read both
        /// properties themselves.
        /// </summary>
        [DefaultValue(typeof(bool), "false")]
        [Description("Enables the use of a default auto apply on time. Must be set to 'True' when using a default time.")]
        [Category("Price Batches")]
        [UserAccessibleSetting]
        public bool DefaultAutoApplyOnTimeEnabled
        {
            get { return _defaultAutoApplyOnTimeEnabled; }
            set { _defaultAutoApplyOnTimeEnabled = value; }
        }

        /// <summary>
        /// The off time has the same default as the on time, 06:00:00. Nothing here keeps the off
        /// time after the on time.
        /// </summary>
        [DefaultValue(typeof(DateTime), "1900-01-01 06:00:00")]
        [Description("Sets a default time to be used when setting an auto apply off date")]
        [Category("Price Batches")]
        [UserAccessibleSetting]
        public DateTime DefaultAutoApplyOffTime
        {
            get { return _defaultAutoApplyOffTime; }
            set { _defaultAutoApplyOffTime = value; }
        }

        /// <summary>
        /// This flag pairs with DefaultAutoApplyOffTime in the same way
        /// DefaultAutoApplyOnTimeEnabled pairs with the on time.
        /// </summary>
        [DefaultValue(typeof(bool), "false")]
        [Description("Enables the use of a default auto apply off time. Must be set to 'True' when using a default time.")]
        [Category("Price Batches")]
        [UserAccessibleSetting]
        public bool DefaultAutoApplyOffTimeEnabled
        {
            get { return _defaultAutoApplyOffTimeEnabled; }
            set { _defaultAutoApplyOffTimeEnabled = value; }
        }

        #endregion

        #region Category IBM POS

        /// <summary>
        /// The suffix is stored verbatim; this class appends it to nothing.
        /// </summary>
        [DefaultValue("*")]
        [Description("Set of characters at the end of the POS Description that the IBM WIC functions use to validate WIC items. These characters are automatically placed at the end of the description when the WIC flag is checked.")]
        [Category("IBM POS")]
        [UserAccessibleSetting]
        public string WicPosDescriptionSuffix
        {
            get { return _wicPosDescriptionSuffix; }
            set { _wicPosDescriptionSuffix = value; }
        }

        /// <summary>
        /// The limit is an int defaulting to 18 and is not checked against WicPosDescriptionSuffix
        /// or any description here.
        /// </summary>
        [Description("Maximum number of characters allowed in the POS Description field.")]
        [DefaultValue(18)]
        [Category("IBM POS")]
        public int PosDescriptionMaxLength
        {
            get { return _posDescriptionMaxLength; }
            set { _posDescriptionMaxLength = value; }
        }

        /// <summary>
        /// The tax rates are floats with no range check, so negative or very large values are
        /// accepted. Each carries only DefaultValue and Category, with no label or description.
        /// </summary>
        [DefaultValue(6.0F)]
        [Category("IBM POS")]
        public float TaxARate
        {
            get { return _taxARate; }
            set { _taxARate = value; }
        }

        [DefaultValue(6.0F)]
        [Category("IBM POS")]
        public float TaxBRate
        {
            get { return _taxBRate; }
            set { _taxBRate = value; }
        }

        [DefaultValue(6.0F)]
        [Category("IBM POS")]
        public float TaxCRate
        {
            get { return _taxCRate; }
            set { _taxCRate = value; }
        }

        #endregion
        
        #region Category Receiving

        /// <summary>
        /// DefaultValue(typeof(decimal), "1.0") converts the string to a decimal equal to the
        /// field's 1.0m, so the grid sees the initial value as the default.
        /// </summary>
        [DefaultValue(typeof(decimal), "1.0")]
        [Category("Receiving")]
        [Description("The limit in dollars for an acceptable variance between the store total and the vendor total at receiving.")]
        [PersistInDatabase("receiving_tolerance")]
        [UserAccessibleSetting]
        public decimal ReceivingTolerance
        {
            get { return _receivingTolerance; }
            set { _receivingTolerance = value; }
        }

        /// <summary>
        /// The verbatim attribute string must match the field initializer's text for the path to
        /// count as a default.
        /// </summary>
        [DefaultValue(@"D:\CydeRex\APExport")]
        [Category("Receiving")]
        [DisplayName("AP Export Path")]
        [Description("Default location of the exported invoice data files.")]
        public string ApExportPath
        {
            get { return _apExportPath; }
            set { _apExportPath = value; }
        }

        /// <summary>
        /// The extension is stored without a leading dot, so joining it to a file name needs the
        /// separator added.
        /// </summary>
        [DefaultValue("csv")]
        [Category("Receiving")]
        [DisplayName("AP File Extension")]
        [Description("File extension applied to the exported invoice data files.")]
        public string ApFileExtension
        {
            get { return _apFileExtension; }
            set { _apFileExtension = value; }
        }

        /// <summary>
        /// The header and detail prefixes are separate strings, so the two export files can be told
        /// apart by name.
        /// </summary>
        [DefaultValue("APH")]
        [Category("Receiving")]
        [DisplayName("AP Header File Prefix")]
        [Description("Prefix of the file name for export of invoice header data to a third party accounting package.")]
        public string ApHeaderFilePrefix
        {
            get { return _apHeaderFilePrefix; }
            set { _apHeaderFilePrefix = value; }
        }

        [DefaultValue("APD")]
        [Category("Receiving")]
        [DisplayName("AP Detail File Prefix")]
        [Description("Prefix of the file name for export of the invoice detail data to a third party accounting package.")]
        public string ApDetailFilePrefix
        {
            get { return _apDetailFilePrefix; }
            set { _apDetailFilePrefix = value; }
        }

        /// <summary>
        /// The record types are strings ("1" inbound, "5" outbound), not numbers, so they are
        /// written as given.
        /// </summary>
        [DefaultValue("1")]
        [Category("Receiving")]
        [DisplayName("AP Inbound Invoice Record Type")]
        [Description("RecordType for inbound invoices to use in the export file for importing into an accounts-payable system.")]
        public string ApHeaderFileInboundInvoiceRecordType
        {
            get { return _apHeaderFileInboundInvoiceRecordType; }
            set { _apHeaderFileInboundInvoiceRecordType = value; }
        }

        [DefaultValue("5")]
        [Category("Receiving")]
        [DisplayName("AP Outbound Invoice Record Type")]
        [Description("RecordType for Outbound invoices to use in the export file for importing into an accounts-payable system.")]
        public string ApHeaderFileOutboundInvoiceRecordType
        {
            get { return _apHeaderFileOutboundInvoiceRecordType; }
            set { _apHeaderFileOutboundInvoiceRecordType = value; }
        }

        /// <summary>
        /// This switch covers deals and charges while receiving; reconciliation has its own switch
        /// below.
        /// </summary>
        [DefaultValue(typeof(bool), "true")]
        [Category("Receiving")]
        [DisplayName("Enable Deals/Charges During Receiving")]
        [Description("Enable entry of line-item or header deals and charges when editing DSD invoices.")]
        [PersistInDatabase("receiving_allowAdjustCostDuringReceiving")]
        [UserAccessibleSetting]
        public bool Receiving_AllowAdjustCostDuringReceiving
        {
            get { return _receiving_allowAdjustCostDuringReceiving; }
            set { _receiving_allowAdjustCostDuringReceiving = value; }
        }

        [DefaultValue(typeof(bool), "true")]
        [Category("Receiving")]
        [DisplayName("Enable Header Deals/Charges During Reconciliation")]
        [Description("Enable entry of header deals and charges when reconciling DSD invoices.")]
        [PersistInDatabase("receiving_allowAdjustCostDuringReconciliation")]
        [UserAccessibleSetting]
        public bool Receiving_AllowAdjustCostDuringReconciliation
        {
            get { return _receiving_allowAdjustCostDuringReconciliation; }
            set { _receiving_allowAdjustCostDuringReconciliation = value; }
        }

        /// <summary>
        /// The label type is a one-letter string by default, but any length is stored as given.
        /// </summary>
        [DefaultValue("L")]
        [Category("Wholesaler Data Feed")]
        [DisplayName("New Item Label Type")]
        [Description("Sets the default label type for items imported from the wholesaler.")]
        [PersistInDatabase("wholesaler_feed_new_item_label_type")]
        [UserAccessibleSetting]
        public string WholesalerFeedNewItemLabelType
        {
            get { return _wholesalerFeedNewItemLabelType; }
            set { _wholesalerFeedNewItemLabelType = value; }
        }
        #endregion

        #region Category Email
        /// <summary>
        /// The server name is stored as given. The email properties from here on sit in the "Global
        /// Email Settings" category.
        /// </summary>
        [DefaultValue("mail.grocery.example")]
        [Category("Global Email Settings")]
        [DisplayName("SMTP Server")]
        [Description("Enter the hostname or ip address of your SMTP server")]
        public string Email_SmtpServer
        {
            get { return _smtpServer;  }
            set { this._smtpServer = value; }
        }

        /// <summary>
        /// The user id and password properties have no Description attribute and no transformation
        /// in their accessors.
        /// </summary>
        [DefaultValue("")]
        [Category("Global Email Settings")]
        [DisplayName("SMTP User Id")]
        public string Email_SmtpUid
        {
            get  { return this._smtpUid;  }
            set { this._smtpUid = value; }
        }

        [DefaultValue("")]
        [Category("Global Email Settings")]
        [DisplayName("SMTP Password")]
        public string Email_SmtpPwd
        {
            get { return this._smtpPwd; }
            set { this._smtpPwd = value; }
        }

        /// <summary>
        /// The port is a plain int, so values outside 0..65535 are accepted here.
        /// </summary>
        [DefaultValue(25)]
        [Category("Global Email Settings")]
        [DisplayName("SMTP Server Port")]
        public int Email_SmtpPort
        {
            get { return this._smtpPort; }
            set { this._smtpPort = value; }
        }

        /// <summary>
        /// The administrator address is kept as plain text with no format check.
        /// </summary>
        [DefaultValue(25)]
        [Category("Global Email Settings")]
        [DisplayName("System Administrator Email Address")]
        [Description("Enter the email address to use for sending any administrative notification messages.")]
        public string Email_SystemAdministratorEmailAddress
        {
            get { return this._systemAdministratorEmailAddress; }
            set { this._systemAdministratorEmailAddress = value; }
        }


        /// <summary>
        /// SSL defaults to off and is stored independently of the port setting.
        /// </summary>
        [DefaultValue(false)]
        [Category("Global Email Settings")]
        [DisplayName("Enable SSL")]
        [Description("Turn on to connect to the SMTP server with SSL encryption enabled.")]
        public bool Email_EnableSSL
        {
            get { return this._emailEnableSSL; }
            set { this._emailEnableSSL = value; }
        }

        /// <summary>
        /// The sender address is stored as given, with no format check.
        /// </summary>
        [DefaultValue("notices@grocery.example")]
        [Category("Global Email Settings")]
        [DisplayName("From Address")]
        public string Email_FromAddr
        {
            get { return this._email_FromAddr; }
            set { this._email_FromAddr = value; }
        }
        #endregion
    }
}
