/*
 * Holds application-wide configuration as static properties, each backed by a private static field
 * whose initializer supplies the starting value. ComponentModel attributes on each property
 * (Category, DisplayName, Description, DefaultValue, Browsable) describe how it is grouped and
 * labelled in a property grid. PersistInDatabase appears on only some properties and names a
 * database key for that setting; UserAccessibleSetting marks another, overlapping subset. Every
 * member is static, so one assignment changes the value for every caller in the process, and no
 * setter validates or cross-checks its input. Four UPC properties pass their stored text through
 * StringUtils.ExpandUpc on every read, so a read can differ from what was assigned.
 */
namespace CydeRex.Settings
{
	using System;
	using System.ComponentModel;
	using WELVANIX.Framework;
	using System.Net.Security;
	using System.Net.Mail;
	using System.Security.Cryptography.X509Certificates;



	/// <summary>
	/// Serializable covers instance state only, and every setting below is static. The values live
	/// in the static fields, not in any serialized Shared instance.
	/// </summary>
	[Serializable()]
	[TypeConverter(typeof(Shared))]
	[DisplayName("Shared")]
	[WELVANIX.Framework.PropertySet(WELVANIX.Framework.PropertySetScope.System, WELVANIX.Framework.PropertySetStorageType.Database)]
	public class Shared : ApplicationOptions
	{

		#region GLOBAL

		/// <summary>
		/// The field initializer sets the live starting value. The DefaultValue attribute on the
		/// property assigns nothing; it is only metadata for designers and serializers. Changing a
		/// default therefore means editing both places so they stay in step.
		/// </summary>
		private static short _storeNumber = (short)0;
		/// <summary>
		/// The value is held as a short, so assignments are limited to -32768 through 32767. It
		/// persists under the key store_number, and both the initializer and the attribute default
		/// are 0.
		/// </summary>
		[Category("Global"), DisplayName("Store Number"), DefaultValue((short)0),
		PersistInDatabase("store_number")]
		public static short StoreNumber
		{
			get	{ return _storeNumber; }
			set	{ _storeNumber = value; }
		}

		private static DayOfWeek _firstDayOfWeek = DayOfWeek.Monday;
		/// <summary>
		/// The enum's type converter turns the attribute's string "Monday" into a DayOfWeek, which
		/// matches the DayOfWeek.Monday initializer above. The key is first_day_of_week.
		/// </summary>
		[Category("Global"), DisplayName("First Day of Week"), DefaultValue(typeof(DayOfWeek), "Monday"), Description("First day for a sales week."),
		PersistInDatabase("first_day_of_week")]
		public static DayOfWeek FirstDayOfWeek
		{
			get	{ return _firstDayOfWeek; }
			set	{ _firstDayOfWeek = value; }
		}



		/// <summary>SKU Minimum Length</summary>
		private static int _item_SkuMinLength = 6;
		/// <summary>
		/// Minimum and maximum both default to 6, which admits exactly one SKU length until one of
		/// them changes. Both setters accept any int, and nothing here keeps the minimum at or
		/// below the maximum. Neither property carries a PersistInDatabase key.
		/// </summary>
		[Category("Global"), DisplayName("SKU Mininum Length"), DefaultValue(6), Description("Shortest SKU length used in Smart Search.") ]
		public static int Item_SkuMinLength
		{
			get	{ return _item_SkuMinLength; }
			set	{ _item_SkuMinLength = value; }
		}


		/// <summary>SKU Maximum Length</summary>
		private static int _item_SkuMaxLength = 6;
		[Category("Global"), DisplayName("SKU Maximum Length"), DefaultValue(6), Description("Longest SKU length used in Smart Search")]
		public static int Item_SkuMaxLength
		{
			get { return _item_SkuMaxLength; }
			set { _item_SkuMaxLength = value; }
		}


		/// <summary>Global Pricing Minimum Price</summary>
		private static decimal _pricing_MinPrice = 0M;
		/// <summary>
		/// Together with Pricing_MaxPrice this gives a default range of 0 to 9999.99. Both fields
		/// are decimal, so 9999.99 is held exactly. Neither setter keeps the minimum below the
		/// maximum. Both are marked UserAccessibleSetting, but neither has a database key.
		/// </summary>
		[Category("Global"), DisplayName("Pricing Minimum Price"), DefaultValue(0), Description("Smallest allowable selling price for a UPC."),
		UserAccessibleSetting]
		public static decimal Pricing_MinPrice
		{
			get	{ return _pricing_MinPrice; }
			set	{ _pricing_MinPrice = value; }
		}


		/// <summary>Global Pricing Maximum Price</summary>
		private static decimal _pricing_MaxPrice = 9999.99M;
		[Category("Global"), DisplayName("Pricing Maximum Price"), DefaultValue(9999.99), Description("Largest allowable selling price for a UPC."),
		UserAccessibleSetting]
		public static decimal Pricing_MaxPrice
		{
			get	{ return _pricing_MaxPrice; }
			set	{ _pricing_MaxPrice = value; }
		}


		/// <summary>Server Endpoint for Middle Tier Components</summary>
		private static string _appServerEndpoint = "";
		/// <summary>
		/// The endpoint starts as an empty string and has no PersistInDatabase key, unlike
		/// ClientUpdatePath just below.
		/// </summary>
		[Category("Global"), DefaultValue(""), Description("URL to the location where webservices are located.  Ex: http://server/Sg2010")]
		public static string AppServerEndpoint
		{
			get	{ return _appServerEndpoint; }
			set	{ _appServerEndpoint = value; }
		}


		/// <summary>UNC path to the Client Update Files</summary>
		private static string _clientUpdatePath = "";
		/// <summary>
		/// The attribute default is written as a C# escaped string, so the description shows single
		/// backslashes. The value persists under client_update_path.
		/// </summary>
		[Category("Global"), DefaultValue(""), Description("UNC path to client update files data  Ex: \\server\\sg\\ClientUpdate"),
		PersistInDatabase("client_update_path")]
		public static string ClientUpdatePath
		{
			get
			{
				return _clientUpdatePath;
			}
			set
			{
				_clientUpdatePath = value;
			}
		}

		#endregion



		#region FILE IMPORT

		/// <summary>Import Specification File Location</summary>
		private static string _importSpecificationLocation = "";
		/// <summary>
		/// Both import directories start empty and have neither a DisplayName nor a
		/// PersistInDatabase key. A property grid therefore labels them with their raw property
		/// names, ImportSpecificationFileLocation and ImportFileLocation.
		/// </summary>
		[Category("File Import"), DefaultValue(""), Description("Directory where import specification files are stored.")]
		public static string ImportSpecificationFileLocation { get { return _importSpecificationLocation; } set { _importSpecificationLocation = value; } }


		/// <summary>Import File Location</summary>
		private static string _importFileLocation = "";
		[Category("File Import"), DefaultValue(""), Description("Directory where import data files are stored.")]
		public static string ImportFileLocation { get { return _importFileLocation; } set { _importFileLocation = value; } }

		#endregion



		#region DATA WAREHOUSE

		/// <summary>Hardcoded to be placed into the Data Warehouse file transfer</summary>
		private static string _dataWarehouseUrl = string.Empty;
		/// <summary>
		/// string.Empty and the attribute's "" are the same value, so the initializer and the
		/// declared default agree. The key is data_warehouse_url.
		/// </summary>
		[Category("Data Warehouse"), DisplayName("Data Warehouse Url"), DefaultValue(""),
		PersistInDatabase("data_warehouse_url")]
		public static string DataWarehouseUrl
		{
			get { return _dataWarehouseUrl; }
			set { _dataWarehouseUrl = value; }
		}


		/// <summary>Path to store tlogs in</summary>
		private static string _dwTlogPath = @"D:\CydeRex\Tlogs";
		/// <summary>
		/// A verbatim string keeps the backslashes literal. The same path text appears in the
		/// attribute, so both places must change together.
		/// </summary>
		[Category("Data Warehouse"), DisplayName("Tlog Path"), DefaultValue(@"D:\CydeRex\Tlogs"), Description("Local directory on the server to copy Tlogs to.")]
		public static string Dw_TlogPath
		{
			get { return _dwTlogPath; }
			set { _dwTlogPath = value; }
		}


		/// <summary>Oldest Tlog Date to be imported into DW</summary>
		private static string _dwTlogStartDate = string.Empty;
		/// <summary>
		/// The start date is a plain string with no DefaultValue and no parsing here, so any text
		/// is accepted. Converting it to a date is left to the code that reads it.
		/// </summary>
		[Category("Data Warehouse"), DisplayName("Tlog Start Date"), Description("The date of the first Tlog processed. All earlier Tlogs will be ignored.")]
		public static string Dw_TlogStartDate
		{
			get { return _dwTlogStartDate; }
			set { _dwTlogStartDate = value; }
		}


		/// <summary>Weather URL used by Data Warehouse</summary>
		private static string _dwWeatherUrl = string.Empty;
		/// <summary>
		/// The key weather_url differs from the property name, so a rename of the property leaves
		/// the stored key unchanged.
		/// </summary>
		[Category("Data Warehouse"), DefaultValue(""), Description("URL for local weather web site."),
		PersistInDatabase("weather_url")]
		public static string Dw_WeatherUrl
		{
			get { return _dwWeatherUrl; }
			set { _dwWeatherUrl = value; }
		}


		/// <summary>UPC to be used for MDSE Sales on IBM Tlogs with no MDSE Sales</summary>
		private static string _dwIbmTlogStandaloneTransactionUpc = string.Empty;
		/// <summary>
		/// The value starts empty. Unlike DefaultCoupon and DefaultItem, this UPC is returned
		/// exactly as stored, without ExpandUpc.
		/// </summary>
		[Category("Data Warehouse"), DefaultValue(""), Description("UPC representing the department to apply stand alone sales to.")]
		public static string Dw_IbmTlogStandaloneTransactionUpc
		{
			get { return _dwIbmTlogStandaloneTransactionUpc; }
			set { _dwIbmTlogStandaloneTransactionUpc = value; }
		}


		/// <summary>Name of Primary Department Group</summary>
		private static string _dwDepartmentGroup1 = "Normal";
		/// <summary>
		/// Dw_DepartmentGroup1 and Dw_DepartmentGroup2 are independent strings that default to
		/// "Normal" and "Other". Nothing keeps the two names distinct.
		/// </summary>
		[Category("Data Warehouse"), DefaultValue("Normal"), Description("Name of the primary sales group for sales reports.")]
		public static string Dw_DepartmentGroup1
		{
			get { return _dwDepartmentGroup1; }
			set { _dwDepartmentGroup1 = value; }
		}


		/// <summary>Name of Secondary Department Group</summary>
		private static string _dwDepartmentGroup2 = "Other";
		[Category("Data Warehouse"), DefaultValue("Other"), Description("Name of the secondary sales group for sales reports.")]
		public static string Dw_DepartmentGroup2
		{
			get { return _dwDepartmentGroup2; }
			set { _dwDepartmentGroup2 = value; }
		}


		/// <summary>Store Closed Window Start (before midnight)</summary>
		private static DateTime _dw_StoreClose_BeforeMidnightStartTime = new DateTime(1990, 1, 1, 22, 00, 00);
		/// <summary>
		/// The four store-closed values are hidden from the property grid by Browsable(false) and
		/// have no DefaultValue or database key. Each uses the fixed date 1990-01-01, and only the
		/// time of day varies between them. The defaults give 22:00:00 to 23:59:59 before midnight
		/// and 00:00:00 to 02:00:00 after it. A span crossing midnight is thus held as two ranges,
		/// and each range starts and ends on the same calendar day.
		/// </summary>
		[Category("Data Warehouse"), Browsable(false)]
		public static DateTime Dw_StoreClose_BeforeMidnightStartTime { get { return _dw_StoreClose_BeforeMidnightStartTime; } set { _dw_StoreClose_BeforeMidnightStartTime = value; } }


		/// <summary>Store Closed Window End (before midnight)</summary>
		private static DateTime _dw_StoreClose_BeforeMidnightEndTime = new DateTime(1990, 1, 1, 23, 59, 59);
		/// <summary>
		/// The window ends at 23:59:59 rather than 00:00:00, which keeps this end on the same
		/// 1990-01-01 date as its 22:00:00 start.
		/// </summary>
		[Category("Data Warehouse"), Browsable(false)]
		public static DateTime Dw_StoreClose_BeforeMidnightEndTime { get { return _dw_StoreClose_BeforeMidnightEndTime; } set { _dw_StoreClose_BeforeMidnightEndTime = value; } }


		/// <summary>Store Closed Window Start (after midnight)</summary>
		private static DateTime _dw_StoreClose_AfterMidnightStartTime = new DateTime(1990, 1, 1, 0, 00, 00);
		/// <summary>
		/// The after-midnight window starts at 00:00:00 on the same 1990-01-01 date, so the two
		/// windows meet at the day boundary.
		/// </summary>
		[Category("Data Warehouse"), Browsable(false)]
		public static DateTime Dw_StoreClose_AfterMidnightStartTime { get { return _dw_StoreClose_AfterMidnightStartTime; } set { _dw_StoreClose_AfterMidnightStartTime = value; } }


		/// <summary>Store Closed Window End (after midnight)</summary>
		private static DateTime _dw_StoreClose_AfterMidnightEndTime = new DateTime(1990, 1, 1, 2, 00, 00);
		/// <summary>
		/// The default end of 02:00:00 closes the after-midnight window. Moving it only changes
		/// this one DateTime.
		/// </summary>
		[Category("Data Warehouse"), Browsable(false)]
		public static DateTime Dw_StoreClose_AfterMidnightEndTime { get { return _dw_StoreClose_AfterMidnightEndTime; } set { _dw_StoreClose_AfterMidnightEndTime = value; } }


		/// <summary>Setting for suppressing tlog warnings (ie. 80)</summary>
		private static string _suppressWarningStringTypes = "80";
		/// <summary>
		/// The whole comma-separated list is one string, with "80" as its only default entry.
		/// Splitting and matching entries are left to the reader of this property.
		/// </summary>
		[Category("Data Warehouse"), DisplayName("Tlog Suppress Warning String Types"), DefaultValue("80"), Description("Comma separated list of IBM tlog string types that should suppress warning messages.")]
		public static string Dw_SuppressWarningStringTypes
		{
			get { return _suppressWarningStringTypes; }
			set { _suppressWarningStringTypes = value; }
		}

		#endregion



		#region REPORT:  ITEM SALES WITHOUT LOCATION

		/// <summary>
		/// The vendors to exclude from the initial list of items
		/// </summary>
		private static string _itemSalesWithoutLocationExcludedVendors = string.Empty;
		/// <summary>
		/// Vendor numbers are held as one comma-separated string, following the example in the
		/// description. The value starts empty, and parsing is left to the report.
		/// </summary>
		[Category("Report: Item Sales without Location"), DisplayName("Excluded Vendors"), DefaultValue(""), Description("Ignore any items assigned to these vendors.  Ex: 1,2,3")]
		public static string ItemSalesWithoutLocationExcludedVendors { get { return _itemSalesWithoutLocationExcludedVendors; } set { _itemSalesWithoutLocationExcludedVendors = value; } }


		/// <summary>
		/// Subdepartments to be automatically selected in the form
		/// </summary>
		private static string _itemSalesWithoutLocationDefaultSubdepartments = string.Empty;
		/// <summary>
		/// This uses the same single-string, comma-separated form as the excluded vendors above.
		/// The report's form reads it to preselect subdepartments.
		/// </summary>
		[Category("Report: Item Sales without Location"), DisplayName("Default Subdepartments"), DefaultValue(""), Description("Subdepartment to select by default.  Ex: 10,20,30")]
		public static string ItemSalesWithoutLocationDefaultSubdepartments { get { return _itemSalesWithoutLocationDefaultSubdepartments; } set { _itemSalesWithoutLocationDefaultSubdepartments = value; } }

		#endregion



		#region LABELS AND SIGNS

		/// <summary>Default Printer for Labels</summary>
		private static string _labelPrinterName = string.Empty;
		/// <summary>
		/// The printer name starts empty and is marked UserAccessibleSetting. It has no database
		/// key.
		/// </summary>
		[DisplayName("Label Printer Name"), DefaultValue(""), Category("Labels and Signs"), Description("Default Printer for printing shelf labels and signs"),
		UserAccessibleSetting]
		public static string LabelPrinterName
		{
			get {return _labelPrinterName ;}
			set {_labelPrinterName = value;}
		}


		/// <summary>Determines if an alternate printer engine should be used instead of the native Windows GDI+ invocation methods</summary>
		private static bool _shelfLabels_UseAlternatePrintingEngine = true;
		/// <summary>
		/// The default is true, matching the DefaultValue attribute.
		/// </summary>
		[Category("Labels and Signs"), DefaultValue(true), DisplayName("Use Alternate Printing Engine"), Description("Set to 'True' if using an external printing application such as Insignia Systems Stylus.")]
		public static bool ShelfLabels_UseAlternatePrintingEngine
		{
			get	{ return _shelfLabels_UseAlternatePrintingEngine; }
			set	{ _shelfLabels_UseAlternatePrintingEngine = value; }
		}


		/// <summary>Controls whether or not to print shelf labels for discontinued items (Always, Never, OnRequest-Default)</summary>
		private static AllowPrintShelfLabelsDiscontinuedItems _shelfLabels_AllowPrintShelfLabelsDiscontinuedItems = AllowPrintShelfLabelsDiscontinuedItems.OnRequest;
		/// <summary>
		/// DefaultValue takes the enum member directly, so no string conversion is involved.
		/// OnRequest is the starting value.
		/// </summary>
		[Category("Labels and Signs"), DefaultValue(AllowPrintShelfLabelsDiscontinuedItems.OnRequest), DisplayName("Print Labels for Discontinued Items"), Description("Controls whether or not to print shelf labels for discontinued items"),
		UserAccessibleSetting]
		public static AllowPrintShelfLabelsDiscontinuedItems ShelfLabels_AllowPrintShelfLabelsDiscontinuedItems
		{
			get	{ return _shelfLabels_AllowPrintShelfLabelsDiscontinuedItems; }
			set	{ _shelfLabels_AllowPrintShelfLabelsDiscontinuedItems = value; }
		}



		/// <summary>Sets the case to use when copying from an item</summary>
		private static TextCaseEnum _labels_TextCaseUsedWhenCopyingFromItem = TextCaseEnum.TitleCase;
		/// <summary>
		/// TitleCase is both the initializer and the attribute default.
		/// </summary>
		[Category("Labels and Signs"), DefaultValue(TextCaseEnum.TitleCase), DisplayName("Label Text Case"), Description("Controls the text case used when copying label information from the item. (Display Brand and Display Descriptions)"),
		UserAccessibleSetting]
		public static TextCaseEnum Labels_TextCaseUsedWhenCopyingFromItem
		{
			get	{ return _labels_TextCaseUsedWhenCopyingFromItem; }
			set	{ _labels_TextCaseUsedWhenCopyingFromItem = value; }
		}


		/// <summary>Mirrors the brand on item maintenance</summary>
		private static bool _labels_MirrorBrand = false;
		/// <summary>
		/// Labels_MirrorBrand and Labels_MirrorItemDescr are separate flags, both false by default.
		/// Turning one on does not affect the other.
		/// </summary>
		[Category("Labels and Signs"), DefaultValue(false), DisplayName("Automatically Copy Brand"), Description("Set to 'True' to mirror Brand -> Display Brand when Brand changes while editing in Item Maintenance"),
		UserAccessibleSetting]
		public static bool Labels_MirrorBrand
		{
			get	{ return _labels_MirrorBrand; }
			set	{ _labels_MirrorBrand = value; }
		}


		/// <summary>Mirrors the description on item maintenance</summary>
		private static bool _labels_MirrorItemDescr = false;
		[Category("Labels and Signs"), DefaultValue(false), DisplayName("Automatically Copy Description"), Description("Set to 'True' to mirror Item Description -> Display Description when Item Description changes while editing in Item Maintenance"),
		UserAccessibleSetting]
		public static bool Labels_MirrorItemDescr
		{
			get	{ return _labels_MirrorItemDescr; }
			set	{ _labels_MirrorItemDescr = value; }
		}

		#endregion



		#region ITEM MAINTENANCE

		/// <summary>Flags new items as reviewed</summary>
		private static bool _itemMaintenance_AutoReviewNewItems = true;
		/// <summary>
		/// The default is true, so new items begin flagged as reviewed unless this is changed.
		/// </summary>
		[Category("Item Maintenance"), DisplayName("Auto Review New Items"), DefaultValue(true), Description("When set to 'True', items added within Item Maintenance will be flagged as having been reviewed for correct content."),
		UserAccessibleSetting]
		public static bool ItemMaintenance_AutoReviewNewItems
		{
			get	{ return _itemMaintenance_AutoReviewNewItems; }
			set	{ _itemMaintenance_AutoReviewNewItems = value; }
		}


		/// <summary>Default coupon to copy when creating a new coupon</summary>
		private static string _defaultCoupon = "0000000099999";
		/// <summary>
		/// Each read returns ExpandUpc applied to the stored text, while a write stores the
		/// assigned text as it is. The getter's result may therefore differ from the field. The
		/// property sits in this region but its Category is "Coupons", and the category, not the
		/// region, decides where it appears in the grid. The key is default_coupon.
		/// </summary>
		[Category("Coupons"), DisplayName("Default Coupon Upc"), DefaultValue("0000000099999"), Description("Thirteen digit coupon to be used as a model for a new coupon."),
		PersistInDatabase("default_coupon")]
		public static string DefaultCoupon
		{
			get { return WELVANIX.Common.StringUtils.ExpandUpc(_defaultCoupon); }
			set { _defaultCoupon = value; }
		}


		/// <summary>Max Upc Length for new Store Coupon</summary>
		private static int _storeCoupons_UpcMaxLength = 5;
		/// <summary>
		/// The default maximum is 5. Like DefaultCoupon, it is grouped under "Coupons" by its
		/// Category attribute.
		/// </summary>
		[Category("Coupons"), DisplayName("Store Coupon Upc Maximum Length"), DefaultValue(5), Description("Allowable upc max length allowed when creating a new Store Coupon")]
		public static int StoreCoupon_UpcMaxLength
		{
			get { return _storeCoupons_UpcMaxLength; }
			set { _storeCoupons_UpcMaxLength = value; }
		}


		/// <summary>Default item to initiate a new item with</summary>
		private static string _defaultItem = "0099999999999";
		/// <summary>
		/// This works like DefaultCoupon: reads pass through ExpandUpc and writes store raw text.
		/// The key is default_item.
		/// </summary>
		[Category("Item Maintenance"), DisplayName("Default Item"), DefaultValue("0099999999999"), Description("Thirteen digit coupon to be used as a template for a new item."),
		PersistInDatabase("default_item")]
		public static string DefaultItem
		{
			get { return WELVANIX.Common.StringUtils.ExpandUpc(_defaultItem); }
			set { _defaultItem = value; }
		}


		/// <summary>Default supplier id to use for cloning a warehouse item</summary>
		private static string _defaultCloningSupplierId = "99999";
		/// <summary>
		/// The supplier id is held as a string and returned unchanged, with no ExpandUpc step. The
		/// key is default_cloning_supplierid.
		/// </summary>
		[Category("Item Maintenance"), DisplayName("Default Cloning SupplierId"), DefaultValue("99999"), Description("Supplier Id to be used for clone of a warehouse item."),
		PersistInDatabase("default_cloning_supplierid")]
		public static string DefaultCloningSupplierId
		{
			get { return _defaultCloningSupplierId; }
			set { _defaultCloningSupplierId = value; }
		}


		/// <summary>Competitor 1 Retail Number</summary>
		private static int _itemMaintenance_Competitor1 = 0;
		/// <summary>
		/// ItemMaintenance_Competitor1 and ItemMaintenance_Competitor2 are plain ints that default
		/// to 0. Nothing stops both from holding the same number.
		/// </summary>
		[Category("Item Maintenance"), DisplayName("Competitor 1"), DefaultValue(0), Description("Competitor 1 retail number."),
		UserAccessibleSetting]
		public static int ItemMaintenance_Competitor1
		{
			get { return _itemMaintenance_Competitor1; }
			set { _itemMaintenance_Competitor1 = value; }
		}


		/// <summary>Competitor 2 Retail Number</summary>
		private static int _itemMaintenance_Competitor2 = 0;
		[Category("Item Maintenance"), DisplayName("Competitor 2"), DefaultValue(0), Description("Competitor 2 retail number."),
		UserAccessibleSetting]
		public static int ItemMaintenance_Competitor2
		{
			get { return _itemMaintenance_Competitor2; }
			set { _itemMaintenance_Competitor2 = value; }
		}

		#endregion



		#region COUPONS

		private static string _editableCouponRangeBeginUpc = "0000000001000";
		/// <summary>
		/// Begin and end are both read through ExpandUpc, so any caller comparing a UPC against the
		/// range sees the expanded forms. The two defaults are 13-digit strings of equal length, so
		/// begin sorts before end both numerically and by ordinal string order.
		/// </summary>
		[Category("Coupons"), DisplayName("Editable Coupon Range Begin Upc"), DefaultValue("0000000001000"), Description("Thirteen digit coupon indicating the beginning of a range of coupons that are editable at store level.")]
		public static string EditableCouponRangeBeginUpc
		{
			get { return WELVANIX.Common.StringUtils.ExpandUpc(_editableCouponRangeBeginUpc); }
			set { _editableCouponRangeBeginUpc = value; }
		}


		private static string _editableCouponRangeEndUpc = "0000000099999";
		/// <summary>
		/// No setter checks that the end of the range stays at or above its beginning.
		/// </summary>
		[Category("Coupons"), DisplayName("Editable Coupon Range End Upc"), DefaultValue("0000000099999"), Description("Thirteen digit coupon indicating the ending of a range of coupons that are editable at store level.")]
		public static string EditableCouponRangeEndUpc
		{
			get { return WELVANIX.Common.StringUtils.ExpandUpc(_editableCouponRangeEndUpc); }
			set { _editableCouponRangeEndUpc = value; }
		}

		#endregion



		#region PRICE BATCHES

		/// <summary>GPP_PriceBatchLoadAllBatchesByDefault</summary>
		private static bool _priceBatchLoadAllBatchesByDefault = true;
		/// <summary>
		/// The default is true. There is no database key.
		/// </summary>
		[Category("Price Batches"), DisplayName("Load All Batches By Default"), Description("Automatically search for all batches when the price batches screen first loads"), DefaultValue(true) ]
		public static bool PriceBatch_LoadAllBatchesByDefault
		{
			get { return _priceBatchLoadAllBatchesByDefault; }
			set { _priceBatchLoadAllBatchesByDefault = value; }
		}

		/// <summary>ReadOnly batches after cloning</summary>
		private static CloneBatchBooleanBehavior _cloneBatchReadOnlyBehavior = CloneBatchBooleanBehavior.SameAsParent;
		/// <summary>
		/// The default SameAsParent is one member of CloneBatchBooleanBehavior, and other members
		/// are available to assign.
		/// </summary>
		[Category("Price Batches"), DefaultValue(CloneBatchBooleanBehavior.SameAsParent), Description("Option used to set the read only status of a batch to follow the parent batch or force the status to always be read only or not."),
		UserAccessibleSetting]
		public static CloneBatchBooleanBehavior CloneBatchReadOnlyBehavior
		{
			get	{ return _cloneBatchReadOnlyBehavior; }
			set	{ _cloneBatchReadOnlyBehavior = value; }
		}


		private static bool _autoReleasePriceBatchWhenSaving = true;
		/// <summary>
		/// The value persists under auto_release_price_batch_when_saving and is also marked
		/// UserAccessibleSetting.
		/// </summary>
		[Category("Price Batches"), DefaultValue(true), Description("When set to 'True' all batches are set to a status of 'Release' when they are saved."),
		PersistInDatabase("auto_release_price_batch_when_saving"),
		UserAccessibleSetting]
		public static bool AutoReleasePriceBatchWhenSaving
		{
			get { return _autoReleasePriceBatchWhenSaving; }
			set { _autoReleasePriceBatchWhenSaving = value; }
		}


		private static bool _defaultToNormalPriceWhenItemAddedToBatch = true;
		/// <summary>
		/// The key default_normal_retail_when_item_added_to_batch is not derived from the property
		/// name. Renaming either one leaves the other unchanged.
		/// </summary>
		[Category("Price Batches"), DefaultValue(true), Description("When set to 'True', a price batch will use the normal retail when an item is added to a batch. If set to 'False', the price field will be populated with a zero."),
		PersistInDatabase("default_normal_retail_when_item_added_to_batch"),
		UserAccessibleSetting]
		public static bool DefaultToNormalPriceWhenItemAddedToBatch
		{
			get { return _defaultToNormalPriceWhenItemAddedToBatch; }
			set { _defaultToNormalPriceWhenItemAddedToBatch = value; }
		}

		/// <summary>
		/// DateTime.Parse runs once, when the class is first initialised, and uses the current
		/// culture. The attribute carries the same text and the DateTime type converter reads it,
		/// so both yield 06:00:00 on 1900-01-01.
		/// </summary>
		private static DateTime _defaultAutoApplyOnTime = DateTime.Parse("1900-01-01 06:00:00");
		[Category("Price Batches"), DefaultValue(typeof(DateTime), "1900-01-01 06:00:00"), Description("Sets a default time to be used when setting an auto apply on date."),
		UserAccessibleSetting]
		public static DateTime DefaultAutoApplyOnTime
		{
			get { return _defaultAutoApplyOnTime; }
			set { _defaultAutoApplyOnTime = value; }
		}

		private static bool _defaultAutoApplyOnTimeEnabled = false;
		/// <summary>
		/// This flag starts false while DefaultAutoApplyOnTime already holds 06:00:00. The on pair
		/// and the off pair each have their own flag.
		/// </summary>
		[Category("Price Batches"), DefaultValue(false), Description("Enables the use of a default auto apply on time. Must be set to 'True' when using a default time."),
		UserAccessibleSetting]
		public static bool DefaultAutoApplyOnTimeEnabled
		{
			get { return _defaultAutoApplyOnTimeEnabled; }
			set { _defaultAutoApplyOnTimeEnabled = value; }
		}

		private static DateTime _defaultAutoApplyOffTime = DateTime.Parse("1900-01-01 06:00:00");
		/// <summary>
		/// The default is parsed the same way as the on time, and it is the same 06:00:00 value.
		/// </summary>
		[Category("Price Batches"), DefaultValue(typeof(DateTime), "1900-01-01 06:00:00"), Description("Sets a default time to be used when setting an auto apply off date"),
		UserAccessibleSetting]
		public static DateTime DefaultAutoApplyOffTime
		{
			get { return _defaultAutoApplyOffTime; }
			set { _defaultAutoApplyOffTime = value; }
		}

		private static bool _defaultAutoApplyOffTimeEnabled = false;
		/// <summary>
		/// This flag starts false, independently of DefaultAutoApplyOnTimeEnabled.
		/// </summary>
		[Category("Price Batches"), DefaultValue(false), Description("Enables the use of a default auto apply off time. Must be set to 'True' when using a default time."),
		UserAccessibleSetting]
		public static bool DefaultAutoApplyOffTimeEnabled
		{
			get { return _defaultAutoApplyOffTimeEnabled; }
			set { _defaultAutoApplyOffTimeEnabled = value; }
		}

		#endregion



		#region IBM POS

		/// <summary>Used to automatically place a character at the end of the POS Discription when a WIC flag is checked. This is used syntax checking by the WIC functions.</summary>
		private static string _wicPosDescriptionSuffix = "*";
		/// <summary>
		/// The suffix is a string, so it may hold more than one character. The default is a single
		/// "*".
		/// </summary>
		[Category("IBM POS"), DefaultValue("*"), Description("Set of characters at the end of the POS Description that the IBM WIC functions use to validate WIC items. These characters are automatically placed at the end of the description when the WIC flag is checked."),
		UserAccessibleSetting]
		public static string WicPosDescriptionSuffix
		{
			get	{ return _wicPosDescriptionSuffix; }
			set	{ _wicPosDescriptionSuffix = value; }
		}


		/// <summary>Used to limit the allowable input on the IBM POS Description field</summary>
		private static int _posDescriptionMaxLength = 18;
		/// <summary>
		/// The limit of 18 is only stored here; enforcement belongs to whatever input control reads
		/// it.
		/// </summary>
		[Category("IBM POS"), DefaultValue(18), Description("Maximum number of characters allowed in the POS Description field.")]
		public static int PosDescriptionMaxLength
		{
			get { return _posDescriptionMaxLength; }
			set { _posDescriptionMaxLength = value; }
		}


		/// <summary>Tax A rate for all items</summary>
		private static float _taxARate = 6.0F;
		/// <summary>
		/// TaxARate, TaxBRate and TaxCRate are separate floats, each defaulting to 6.0. None has a
		/// Description or a database key, and changing one leaves the others unchanged.
		/// </summary>
		[Category("IBM POS"), DefaultValue(6.0F)]
		public static float TaxARate {
			get {
				return _taxARate;
			}
			set {
				_taxARate = value;
			}
		}


		/// <summary>Tax B rate for all items</summary>
		private static float _taxBRate = 6.0F;
		[Category("IBM POS"), DefaultValue(6.0F)]
		public static float TaxBRate {
			get {
				return _taxBRate;
			}
			set {
				_taxBRate = value;
			}
		}


		/// <summary>Tax C rate for all items</summary>
		private static float _taxCRate = 6.0F;
		[Category("IBM POS"), DefaultValue(6.0F)]
		public static float TaxCRate {
			get {
				return _taxCRate;
			}
			set {
				_taxCRate = value;
			}
		}

		#endregion



		#region RECEIVING

		/// <summary>Receiving Tolerance</summary>
		private static decimal _receivingTolerance = 1.0M;
		/// <summary>
		/// The attribute builds its decimal default from the string "1.0", because decimal literals
		/// cannot appear in attribute arguments. That matches the 1.0M initializer. The setting is
		/// both UserAccessibleSetting and persisted under receiving_tolerance.
		/// </summary>
		[ Category("Receiving"), DefaultValue(typeof(decimal), "1.0"), Description("The limit in dollars for an acceptable variance between the store total and the vendor total at receiving."),
		UserAccessibleSetting,
		PersistInDatabase("receiving_tolerance")]
		public static decimal ReceivingTolerance
		{
			get { return _receivingTolerance; }
			set { _receivingTolerance = value; }
		}


		/// <summary>AP Export Path</summary>
		private static string _apExportPath = @"D:\CydeRex\APExport";
		/// <summary>
		/// The path is a verbatim string, duplicated in the attribute, with no database key.
		/// </summary>
		[Category("Receiving"), DisplayName("AP Export Path"), DefaultValue(@"D:\CydeRex\APExport"), Description("Default location of the exported invoice data files.")]
		public static string ApExportPath
		{
			get { return _apExportPath; }
			set { _apExportPath = value; }
		}


		/// <summary>AP File Extension</summary>
		private static string _apFileExtension = "csv";
		/// <summary>
		/// The extension is stored without a leading dot, as in "csv".
		/// </summary>
		[Category("Receiving"), DisplayName("AP File Extension"), DefaultValue("csv"), Description("File extension applied to the exported invoice data files.")]
		public static string ApFileExtension
		{
			get { return _apFileExtension; }
			set { _apFileExtension = value; }
		}


		/// <summary>AP File Header Prefix</summary>
		private static string _apHeaderFilePrefix = "APH";
		/// <summary>
		/// The header prefix "APH" and detail prefix "APD" differ, so header and detail exports get
		/// different file name prefixes.
		/// </summary>
		[Category("Receiving"), DisplayName("AP Header File Prefix"), DefaultValue("APH"), Description("Prefix of the file name for export of invoice header data to a third party accounting package.")]
		public static string ApHeaderFilePrefix
		{
			get { return _apHeaderFilePrefix; }
			set { _apHeaderFilePrefix = value; }
		}


		/// <summary>AP File Detail Prefix</summary>
		private static string _apDetailFilePrefix = "APD";
		[Category("Receiving"), DisplayName("AP Detail File Prefix"), DefaultValue("APD"), Description("Prefix of the file name for export of the invoice detail data to a third party accounting package.")]
		public static string ApDetailFilePrefix
		{
			get { return _apDetailFilePrefix; }
			set { _apDetailFilePrefix = value; }
		}


		/// <summary>AP Header File: RecordType</summary>
		private static string _apHeaderFileInboundInvoiceRecordType = "1";
		/// <summary>
		/// Record types are held as strings, so the setters accept any text, not only digits. The
		/// inbound default is "1" and the outbound default is "5".
		/// </summary>
		[Category("Receiving"), DisplayName("AP Inbound Invoice Record Type"), DefaultValue("1"), Description("RecordType for inbound invoices to use in the export file for importing into an accounts-payable system.")]
		public static string ApHeaderFileInboundInvoiceRecordType
		{
			get { return _apHeaderFileInboundInvoiceRecordType; }
			set { _apHeaderFileInboundInvoiceRecordType = value; }
		}


		/// <summary>AP Header File: Outbound RecordType</summary>
		private static string _apHeaderFileOutboundInvoiceRecordType = "5";
		[Category("Receiving"), DisplayName("AP Outbound Invoice Record Type"), DefaultValue("5"), Description("RecordType for Outbound invoices to use in the export file for importing into an accounts-payable system.")]
		public static string ApHeaderFileOutboundInvoiceRecordType
		{
			get { return _apHeaderFileOutboundInvoiceRecordType; }
			set { _apHeaderFileOutboundInvoiceRecordType = value; }
		}


		/// <summary>Flag used to enable Additional Costs and Deals during initial receiving</summary>
		private static bool _receiving_allowAdjustCostDuringReceiving = true;
		/// <summary>
		/// The key keeps the property's mixed-case spelling,
		/// receiving_allowAdjustCostDuringReceiving, unlike the all-lowercase keys elsewhere. It
		/// must be matched exactly if either side is renamed.
		/// </summary>
		[Category("Receiving"), DisplayName("Enable Deals/Charges During Receiving"), DefaultValue(true), Description("Enable entry of line-item or header deals and charges when editing DSD invoices."),
		UserAccessibleSetting,
		PersistInDatabase("receiving_allowAdjustCostDuringReceiving")]
		public static bool Receiving_AllowAdjustCostDuringReceiving
		{
			get { return _receiving_allowAdjustCostDuringReceiving; }
			set { _receiving_allowAdjustCostDuringReceiving = value; }
		}


		/// <summary>Flag used to enable Additional Costs and Deals during receiving reconciliation</summary>
		private static bool _receiving_allowAdjustCostDuringReconciliation = true;
		/// <summary>
		/// This flag is independent of the during-receiving flag above, and both default to true.
		/// Its key also uses mixed case.
		/// </summary>
		[Category("Receiving"), DisplayName("Enable Header Deals/Charges During Reconciliation"), DefaultValue(true), Description("Enable entry of header deals and charges when reconciling DSD invoices."),
		UserAccessibleSetting,
		PersistInDatabase("receiving_allowAdjustCostDuringReconciliation")]
		public static bool Receiving_AllowAdjustCostDuringReconciliation
		{
			get { return _receiving_allowAdjustCostDuringReconciliation; }
			set { _receiving_allowAdjustCostDuringReconciliation = value; }
		}

		#endregion



		#region WHOLESALER DATA FEED

		/// <summary>Label type to apply to items added via wholesaler data feed</summary>
		private static string _wholesalerFeedNewItemLabelType = "L";
		/// <summary>
		/// "L" is the default, and the value persists under wholesaler_feed_new_item_label_type.
		/// </summary>
		[Category("Wholesaler Data Feed"), DisplayName("New Item Label Type"), DefaultValue("L"), Description("Sets the default label type for items imported from the wholesaler."),
		UserAccessibleSetting,
		PersistInDatabase("wholesaler_feed_new_item_label_type")]
		public static string WholesalerFeedNewItemLabelType
		{
			get { return _wholesalerFeedNewItemLabelType; }
			set { _wholesalerFeedNewItemLabelType = value; }
		}

		#endregion





		#region Email Settings

        private static string _smtpServer = "smtp.northwind-market.example";
        /// <summary>
        /// The host name is duplicated in the attribute. None of the email settings carries a
        /// PersistInDatabase key or a UserAccessibleSetting mark.
        /// </summary>
        [Category("Global Email Settings"), DisplayName("SMTP Server"), DefaultValue("smtp.northwind-market.example"), Description("Enter the hostname or ip address of your SMTP server")]
        public static string Email_SmtpServer { get { return _smtpServer; } set { _smtpServer = value; } }


        private static string _smtpUid = "";
        /// <summary>
        /// The user id starts empty.
        /// </summary>
        [Category("Global Email Settings"), DisplayName("SMTP User Id"), DefaultValue("")]
        public static string Email_SmtpUid { get { return _smtpUid; } set { _smtpUid = value; } }


        private static string _smtpPwd = "";
        [Category("Global Email Settings"), DisplayName("SMTP Password"), DefaultValue("")]
        public static string Email_SmtpPwd { get { return _smtpPwd; } set { _smtpPwd = value; } }


        private static int _smtpPort = 25;
        /// <summary>
        /// The port defaults to 25, and SSL defaults to off just below. The two are separate
        /// settings and are not adjusted together.
        /// </summary>
        [Category("Global Email Settings"), DisplayName("SMTP Server Port"), DefaultValue(25)]
        public static int Email_SmtpPort { get { return _smtpPort; } set { _smtpPort = value; } }


        private static string _systemAdministratorEmailAddress = "";
        /// <summary>
        /// The address starts empty.
        /// </summary>
        [Category("Global Email Settings"), DisplayName("System Administrator Email Address"), DefaultValue(""), Description("Enter the email address to use for sending any administrative notification messages.")]
        public static string Email_SystemAdministratorEmailAddress { get { return _systemAdministratorEmailAddress; } set { _systemAdministratorEmailAddress = value; } }


        private static bool _emailEnableSSL = false;
        /// <summary>
        /// A plain flag, false by default, that is independent of the port setting.
        /// </summary>
        [Category("Global Email Settings"), DisplayName("Enable SSL"), DefaultValue(false), Description("Turn on to connect to the SMTP server with SSL encryption enabled.")]
        public static bool Email_EnableSSL { get { return _emailEnableSSL; } set { _emailEnableSSL = value; } }


		private static string _email_FromAddr = "cyderex@northwind-market.example";
		/// <summary>
		/// The sender address is duplicated in the attribute, so changing the default means editing
		/// both.
		/// </summary>
		[Category("Global Email Settings"), DisplayName("From Address"), DefaultValue("cyderex@northwind-market.example")]
		public static string Email_FromAddr { get { return _email_FromAddr; } set { _email_FromAddr = value; } }

		#endregion



	}

}
