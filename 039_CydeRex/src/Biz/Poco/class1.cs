/*
 * Plain data classes that Dapper maps to and from database rows. Where present, Dapper.Contrib's
 * [Table] attribute names the table a class reads from and writes to, and [Key] marks the
 * properties that identify a row. Dapper matches result columns to properties by name, so renaming
 * a property changes which column it binds to. Apart from the ad-detail class, whose constructor
 * pre-fills many fields, the classes hold nothing but property storage. Several classes mark more
 * than one property as key, so their rows are identified only by those values taken together.
 */
using WELVANIX.Framework;
using Dapper;
using Dapper.Contrib.Extensions;
using Newtonsoft.Json;
using CydeRex.Dw.Biz.Repositories;
using CydeRex.Dw.Dal.EntityClasses;
using System;
using System.Data.Common;
using System.Data.SqlClient;
using CydeRex.Dw.Dal;
using WELVANIX.Data;
using ServiceStack.Text;
using CydeRex.Dw.Dal.DatabaseSpecific;
using CydeRex.Dw.Dal.HelperClasses;

namespace CydeRex.Biz.Poco
{
	/// <summary>
	/// A projection row is identified by UPC, start date, end date and batch type together. The
	/// same UPC can therefore carry separate projections for different date windows or batch types.
	/// </summary>
	[Table("AdLossProjections")]
	public class AdLossProjectionsPoco
	{
		[Key]
		public string Upc { get; set; }

		[Key]
		public DateTime StartDate { get; set; }

		[Key]
		public DateTime EndDate { get; set; }

		[Key]
		public int ProductBatchTypeId { get; set; }

		/// <summary>
		/// Movement, price and cost are decimal, so quantities and money keep exact base-10 values
		/// instead of binary floating-point rounding.
		/// </summary>
		public decimal ProjectedMovement { get; set; }

		public decimal ProjectedUnitPrice { get; set; }

		public decimal ProjectedUnitCost { get; set; }
	}

	/// <summary>
	/// Only BatchId is marked as key, so StoreId is read and written as an ordinary column.
	/// </summary>
	[Table("AllowanceBatchHeader")]
	public class AllowanceBatchHeaderPoco
	{
		[Key]
		public int BatchId { get; set; }

		public short StoreId { get; set; }

		public string Description { get; set; }

		public string SupplierId { get; set; }

		public DateTime AllowanceStartDate { get; set; }

		public DateTime AllowanceEndDate { get; set; }

		public bool HostCreated { get; set; }

		public string HostKey { get; set; }
	}

	/// <summary>
	/// AdDate, StartDate and EndDate are strings, so the column text is carried through as it is,
	/// with no date parsing here. The completion and batch-create dates are nullable, so a NULL
	/// column maps to null instead of a date.
	/// </summary>
	[Table("C3AdHeader")]
	public class C3AdHeaderPoco
	{
		[Key]
		public int AdId { get; set; }

		public string ImportFilename { get; set; }

		public string AdName { get; set; }

		public string AdDate { get; set; }

		public string StartDate { get; set; }

		public string EndDate { get; set; }

		public DateTime? MstoreBatchCreateDate { get; set; }

		public int ScanbackItemCount { get; set; }

		public DateTime? ScanbackCompletedDate { get; set; }

		public int BillbackItemCount { get; set; }

		public DateTime? BillbackCompletedDate { get; set; }

		public int MstoreBatchid { get; set; }
	}

	/// <summary>
	/// RecordId alone is the key, and AdId is a plain column, so many detail rows can share one
	/// AdId.
	/// </summary>
	[Table("C3AdDetail")]
	public class C3AdDetailPoco
	{
		public int AdId { get; set; }

		[Key]
		public int RecordId { get; set; }

		public string AdName { get; set; }

		public decimal ProjectedSales { get; set; }

		public string AdDate { get; set; }

		public string StartDate { get; set; }

		public string EndDate { get; set; }

		public string StyleName { get; set; }

		public string Header { get; set; }

		public string Footer { get; set; }

		public string AdInformation { get; set; }

		public int StoreNum { get; set; }
		public string StoreName { get; set; }

		public string GroupName { get; set; }

		public int BlockNumber { get; set; }
		public int PageNumber { get; set; }
		public int BlockTypeId { get; set; }
		public string BlockType { get; set; }

		public string Information { get; set; }

		public string StoreMemo { get; set; }

		public string LayoutMemo { get; set; }
		/// <summary>
		/// ProductId, groupId and the money fields are decimal, while Casecost, AdRetail,
		/// grossprofit and the suggested prices are text and carry whatever formatting the source
		/// holds.
		/// </summary>
		public decimal ProductId { get; set; }
		public int itemindex { get; set; }
		public string itemcode { get; set; }
		public string ItemCodebar { get; set; }
		public string upc { get; set; }
		public string upcbar { get; set; }
		public string brand { get; set; }
		public string Description { get; set; }
		public int pack { get; set; }
		public string Size { get; set; }
		public int CommodityId { get; set; }

		public string Commodity { get; set; }
		public string Casecost { get; set; }

		public decimal offinvoice { get; set; }

		public string reflectstartdate { get; set; }

		public string reflectenddate { get; set; }
		public decimal groupId { get; set; }
		public string groupdescription { get; set; }

		public string Promotion { get; set; }

		public decimal apbcoop { get; set; }

		public decimal PaAmount { get; set; }

		public int Minimum { get; set; }

		public int Limit { get; set; }

		public string pastartdate { get; set; }
		public string paenddate { get; set; }
		public string CouponRefNumber { get; set; }
		public int grMvt { get; set; }
		public int plyMvt { get; set; }
		public string GRPallet { get; set; }

		public string PLPallet { get; set; }
		public decimal RegRetail { get; set; }
		public decimal AdOffer { get; set; }
		public decimal BillBack { get; set; }
		public decimal ScanAmount { get; set; }
		
		public decimal CouponAmount { get; set; }
		
		public string AdRetail { get; set; }
		
		public string MinSuggested { get; set; }
		public string MaxSuggested { get; set; }
		public string netunit { get; set; }
		
		public bool isAdInfo { get; set; }
		
		public bool isBlockInfo { get; set; }
		
		public bool isStoreMemo { get; set; }
		
		public bool isLayoutMemo { get; set; }
		
		public string grossprofit { get; set; }
		public int VendorID { get; set; }
		public string VendorName { get; set; }
		public string VendorStreet { get; set; }
		public string VendorCity { get; set; }

		public string VendorState { get; set; }
		public string VendorZip { get; set; }
		public string VendorContact { get; set; }

		public bool DeleteFlag { get; set; }

		/// <summary>
		/// Gives most text fields an empty string and most number and flag fields zero or false, so
		/// a new row has no null in those fields. The number and bool assignments only repeat the
		/// type defaults. Strings the constructor leaves alone, such as AdName, upc, brand,
		/// Description, Size and the vendor fields, stay null until set.
		/// </summary>
		public C3AdDetailPoco()
		{
			ProjectedSales = 0M;
			StyleName = "";
			Header = "";
			Footer = "";
			AdInformation = "";
			BlockTypeId = 0;
			BlockType = "";
			Information = "";
			StoreMemo = "";
			LayoutMemo = "";
			ProductId = 0M;
			itemindex = 0;
			ItemCodebar = "";
			upcbar = "";
			CommodityId = 0;
			Commodity = "";
			Casecost = "";
			offinvoice = 0M;
			reflectstartdate = "";
			reflectenddate = "";
			Promotion = "";
			apbcoop = 0M;
			Minimum = 0;
			Limit = 0;
			grMvt = 0;
			plyMvt = 0;
			GRPallet = "";
			PLPallet = "";
			AdOffer = 0M;
			CouponAmount = 0M;
			AdRetail = "";
			MinSuggested = "";
			MaxSuggested = "";
			netunit = "";
			isAdInfo = false;
			isBlockInfo = false;
			isStoreMemo = false;
			isLayoutMemo = false;
			grossprofit = "";
			DeleteFlag = false;
		}
	}

	/// <summary>
	/// Id is the key. Json holds its payload as plain text, so any structure inside it is opaque to
	/// this class.
	/// </summary>
	[Table("ErrorLog")]
	public class ErrorLogPoco
	{
		[Key]
		public int Id { get; set; }

		public DateTime LogTime { get; set; }

		public string Json { get; set; }

		public DateTime ProcessTime { get; set; }

		public string Program { get; set; }

		public string MachineName { get; set; }

		public string ExceptionType { get; set; }

		public string ExceptionMessage { get; set; }

		public string AppUserName { get; set; }

		public bool DoNotSubmit { get; set; }
	}

	[Table("StoreConfig")]
	public class StoreConfigPoco
	{
		public short StoreId { get; set; }

		public string StoreName { get; set; }

		public string StoreAddress1 { get; set; }

		public string StoreAddress2 { get; set; }

		public string StoreCity { get; set; }

		public string StoreState { get; set; }

		public string StoreZip { get; set; }

		public string ItemStatus { get; set; }

		public string SoftwareVersion { get; set; }

		public string ConnectString { get; set; }
	}

	/// <summary>
	/// Dapper binds by name, so these snake_case properties must match the report_queue columns
	/// exactly as spelled.
	/// </summary>
	[Table("report_queue")]
	public class ReportQueuePoco
	{
		[Key]
		public int row_id { get; set; }

		public string report_type { get; set; }

		public string printer_name { get; set; }

		public int number_of_copies { get; set; }

		public string args { get; set; }
	}

	/// <summary>
	/// This is the only class here with no [Table] attribute. NumericMinVal, NumericMaxVal,
	/// StringMaxLength and StringCasing are stored values only; nothing in this class checks a
	/// value against them.
	/// </summary>
	public class ProfileFieldMapPoco
	{
		public string ScreenType { get; set; }

		public string ScreenName { get; set; }

		public bool IsObsolete { get; set; }                     

		public string ScreenPrompt { get; set; }

		public string TableName { get; set; }

		public string ColumnName { get; set; }

		public string DisplayColumn { get; set; }

		public bool IsUpdatable { get; set; }

		public bool IsPosUpdate { get; set; }

		public bool IsComplexField { get; set; }

		public string ClrDataType { get; set; }

		public Decimal NumericMinVal { get; set; }

		public Decimal NumericMaxVal { get; set; }

		public short StringMaxLength { get; set; }

		public string FieldHelpText { get; set; }

		public string FieldCategory { get; set; }

		public string StringCasing { get; set; } 
	}

	/// <summary>
	/// RowId is the key, so one order can appear in many rows, one for each UPC or SKU recorded.
	/// </summary>
	[Table("OrderGuideStatistics")]
	public class OrderGuideStatisticsPoco
	{
		[Key]
		public int RowId { get; set; }

		public short StoreId { get; set; }

		public DateTime OrderCreatedDate { get; set; }

		public DateTime OrderDeliveryDate { get; set; }

		public string SupplierId { get; set; }

		public string Upc { get; set; }

		public string SupplierSku { get; set; }

		public decimal RegularCost { get; set; }

		public decimal DealAmount { get; set; }

		public int CasesOrdered { get; set; }

		public decimal SavingsAmount { get; set; }
	}

	[Table("OrderTransmitToken")]
	public class OrderTransmitTokenPoco
	{
		public int OrderId { get; set; }

		public short TokenType { get; set; }

		public string TokenValue { get; set; }
	}

	[Table("ProductTag")]
	public class ProductTagPoco
	{
		public int TagId { get; set; }

		public string UPC { get; set; }
	}

	/// <summary>
	/// UPC and store id together form the key, so each product can hold a different target margin
	/// in each store.
	/// </summary>
	[Table("ProductTargetGrossMargin")]
	public class ProductTargetGrossMarginPoco
	{
		[Key]
		public string Upc { get; set; }

		[Key]
		public short StoreId { get; set; }

		public int TargetGrossMargin { get; set; }
	}

	/// <summary>
	/// The UseFor flags are independent bools, so one tag can apply to pricing, allowances and cost
	/// batches at once.
	/// </summary>
	[Table("Tag")]
	public class TagPoco
	{
		[Key]
		public int TagId { get; set; }

		public string TagName { get; set; }

		public string TagGroup { get; set; }

		public bool UseForPricing { get; set; }

		public bool UseForAllowance { get; set; }

		public bool UseForCostBatch { get; set; }

		public bool IsActive { get; set; }
	}

}
