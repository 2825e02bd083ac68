/*
 * Holds the rows of the ItemView typed view as a strongly typed DataTable. The instance
 * constructor calls InitClass, which adds 125 read-only columns, keeps a field reference to each,
 * and fetches the entity-field metadata that GetFieldsInfo returns. Rows are created as
 * ItemViewRow through NewRowFromBuilder and GetRowType, which is what lets the indexer and the
 * Select overloads cast base results to ItemViewRow. A static constructor builds two hashtables
 * shared by every instance, with one empty per-field table for each column name. Clone and the
 * serialization constructor rebind the column fields by name through InitMembers, so column names
 * must agree across InitClass, InitMembers and SetupCustomPropertyHashtables.
 */
#pragma warning disable 1591

namespace CydeRex.Shared.Dal.TypedViewClasses {
	using System;
	using System.Data;
	using System.Collections;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using CydeRex.Shared.Dal;
	using CydeRex.Shared.Dal.FactoryClasses;

	using CydeRex.Shared.Dal.TypedViewClasses;
	using CydeRex.Shared.Dal.RelationClasses;
	using CydeRex.Shared.Dal.HelperClasses;

	
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	

	
	
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
	// __LLBLGENPRO_USER_CODE_REGION_END	
	
	/// <summary>Typed view of a table or view which represents the typed view 'ItemView'. <br/><br/></summary>
	[Serializable, DesignerCategory("Code"), ToolboxItem(true), DesignTimeVisible(true)]
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces1
	// __LLBLGENPRO_USER_CODE_REGION_END	
	public class ItemViewTypedView : TypedViewBase, IEnumerable, ITypedView2, IOwnedDataSerializable
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces2
		// __LLBLGENPRO_USER_CODE_REGION_END		
	{
		#region Class Member Declarations
		/// <summary>
		/// References to the table's columns, one per column added in InitClass and in the same
		/// order. They start null. InitClass assigns them when it builds a new instance, and
		/// InitMembers assigns them by looking each one up by name in an existing Columns
		/// collection. The internal Column properties expose these objects directly, so code that
		/// holds one works with the DataColumn itself rather than doing a name lookup.
		/// </summary>
		private DataColumn _columnStoreId;
		private DataColumn _columnUpc;
		private DataColumn _columnBrandId;
		private DataColumn _columnBrandName;
		private DataColumn _columnBrandItemDescription;
		private DataColumn _columnProductSize;
		private DataColumn _columnProductUom;
		private DataColumn _columnDepartmentId;
		private DataColumn _columnDepartmentName;
		private DataColumn _columnDepartmentIdAndName;
		private DataColumn _columnPrimSupplier;
		private DataColumn _columnSupplierName;
		private DataColumn _columnProductTypeAndDescription;
		private DataColumn _columnSupplierShortName;
		private DataColumn _columnProductType;
		private DataColumn _columnProductStatusAndDescription;
		private DataColumn _columnProductTypeDescription;
		private DataColumn _columnPosValid;
		private DataColumn _columnSku;
		private DataColumn _columnPack;
		private DataColumn _columnRegMultiple;
		private DataColumn _columnNewItemReviewDate;
		private DataColumn _columnRegPrice;
		private DataColumn _columnRegPm;
		private DataColumn _columnCurrMultiple;
		private DataColumn _columnCurrPrice;
		private DataColumn _columnPrimSupplierIdAndName;
		private DataColumn _columnPrimSupplierIdAndShortName;
		private DataColumn _columnCurrPm;
		private DataColumn _columnSupplierSku;
		private DataColumn _columnProductStatus;
		private DataColumn _columnProductStatusDescription;
		private DataColumn _columnCurrMultiPriceGroup;
		private DataColumn _columnSupplierId;
		private DataColumn _columnPrimContainerUpc;
		private DataColumn _columnShipType;
		private DataColumn _columnShipTypeLongName;
		private DataColumn _columnSmi;
		private DataColumn _columnTaxA;
		private DataColumn _columnWic;
		private DataColumn _columnFoodStamp;
		private DataColumn _columnCurrentCoupon;
		private DataColumn _columnReportingCode;
		private DataColumn _columnQtyOnHand;
		private DataColumn _columnTaxE;
		private DataColumn _columnTaxF;
		private DataColumn _columnCurrDealPrice;
		private DataColumn _columnDepositUpc;
		private DataColumn _columnPriceRequired;
		private DataColumn _columnWeightPriceRequired;
		private DataColumn _columnCurrentCouponPrice;
		private DataColumn _columnQtyAllowed;
		private DataColumn _columnQtyRequired;
		private DataColumn _columnUser1;
		private DataColumn _columnUser2;
		private DataColumn _columnUser3;
		private DataColumn _columnUser4;
		private DataColumn _columnUserData1;
		private DataColumn _columnUserData2;
		private DataColumn _columnProductAvailableDate;
		private DataColumn _columnCasesOnHand;
		private DataColumn _columnPosdescription;
		private DataColumn _columnItemLinkToDeposit;
		private DataColumn _columnLabelSize;
		private DataColumn _columnSectionId;
		private DataColumn _columnCategoryClassDesc;
		private DataColumn _columnStatusModifiedDate;
		private DataColumn _columnLabelSizeDescription;
		private DataColumn _columnRestrictSaleHours;
		private DataColumn _columnTradingStamp;
		private DataColumn _columnIsLabelRequested;
		private DataColumn _columnWicCvv;
		private DataColumn _columnApplyPoints;
		private DataColumn _columnCouponMultiple;
		private DataColumn _columnCouponFamilyCurrent;
		private DataColumn _columnCouponFamilyPrevious;
		private DataColumn _columnTaxB;
		private DataColumn _columnTaxC;
		private DataColumn _columnTaxD;
		private DataColumn _columnInventoryCost;
		private DataColumn _columnLinkCode;
		private DataColumn _columnRegDealPrice;
		private DataColumn _columnKeepItemMovement;
		private DataColumn _columnDiscountable;
		private DataColumn _columnExceptLogItemSale;
		private DataColumn _columnAdvertized;
		private DataColumn _columnAuthSale;
		private DataColumn _columnAllowPrint;
		private DataColumn _columnRegMultiPriceGroup;
		private DataColumn _columnPrimaryCaseCost;
		private DataColumn _columnPrimaryUnitCost;
		private DataColumn _columnDisplayBrand;
		private DataColumn _columnDisplayDescription;
		private DataColumn _columnDisplayComment1;
		private DataColumn _columnDisplayComment2;
		private DataColumn _columnDisplayComment3;
		private DataColumn _columnItemAttribute1;
		private DataColumn _columnItemAttribute2;
		private DataColumn _columnItemAttribute3;
		private DataColumn _columnItemAttribute4;
		private DataColumn _columnItemAttribute5;
		private DataColumn _columnItemAttribute6;
		private DataColumn _columnItemAttribute7;
		private DataColumn _columnItemAttribute8;
		private DataColumn _columnItemAttribute9;
		private DataColumn _columnItemAttribute10;
		private DataColumn _columnSoldAs;
		private DataColumn _columnReviewedDate;
		private DataColumn _columnGroupSizeRange;
		private DataColumn _columnGroupBrandName;
		private DataColumn _columnGroupItemDescription;
		private DataColumn _columnGroupPrintQty;
		private DataColumn _columnAisleName;
		private DataColumn _columnAisleSort;
		private DataColumn _columnPositionName;
		private DataColumn _columnPositionSort;
		private DataColumn _columnGroupComment;
		private DataColumn _columnPositionSeq;
		private DataColumn _columnReceiveByWeight;
		private DataColumn _columnCreateDate;
		private DataColumn _columnLabelRequestDate;
		private DataColumn _columnSignRequestDate;
		private DataColumn _columnTerminalItemRecord;
		private DataColumn _columnQhpQualifiedHealthcareItem;
		/// <summary>
		/// Last of the column references. Counting from _columnStoreId down to here gives 125
		/// fields, which matches AmountOfFields below. A column added or removed here needs the
		/// same change in that constant, in InitClass, in InitMembers, in
		/// SetupCustomPropertyHashtables and in the accessor list, or those places stop agreeing.
		/// </summary>
		private DataColumn _columnRxPrescriptionItem;
		
		/// <summary>
		/// Entity-field metadata for this view. It is obtained from EntityFieldsFactory for
		/// TypedViewType.ItemViewTypedView at the end of InitClass and again in InitMembers. It is
		/// held per instance, so a clone or a deserialized table gets its reference from its own
		/// factory call. It stays null on an instance built by the serialization constructor when
		/// the optimization mode is not None, because only InitClass and InitMembers assign it.
		/// </summary>
		private IEntityFields2 _fields;
		/// <summary>
		/// Type-level custom properties, shared by every instance because the field is static.
		/// SetupCustomPropertyHashtables creates it empty and adds nothing to it, so a lookup
		/// returns null for any key unless other code adds entries. Hashtable is not generic, so
		/// keys and values come back as object and the caller must cast them.
		/// </summary>
		private static Hashtable	_customProperties;
		/// <summary>
		/// Per-field custom properties, keyed by column name, with one Hashtable as the value for
		/// each column. All 125 inner tables start empty. The outer table is static and each inner
		/// table is a single shared object, so anything added to a field's inner table through
		/// FieldsCustomProperties is seen by every instance of this type.
		/// </summary>
		private static Hashtable	_fieldsCustomProperties;
		/// <summary>
		/// Number of fields in this view. Its value of 125 matches the column references above, the
		/// Columns.Add calls in InitClass, the by-name lookups in InitMembers and the entries in
		/// SetupCustomPropertyHashtables. Because it is a const, its value is compiled into any
		/// code that reads it.
		/// </summary>
		private const int AmountOfFields = 125;
		#endregion
		
		#region Class Constructor
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this type is created.</summary>
		static ItemViewTypedView()
		{
			// Runs once per application domain, before the first instance is created or any static
			// member is used. If it throws, for example because a field name is added twice and
			// Hashtable.Add rejects the duplicate key, the runtime wraps the error in a
			// TypeInitializationException. Every later use of the type then fails the same way.
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public ItemViewTypedView()
			: base("ItemView")
		{
			// Builds the schema. The base constructor receives "ItemView", and then InitClass sets
			// TableName, adds the 125 columns and fetches the field metadata. Until InitClass
			// returns, the column fields and GetFieldsInfo are null, so no column accessor should
			// be used by code that runs earlier in construction.
			InitClass();
		}

		/// <summary>SerializationConstructor</summary>
		/// <param name="info">Serialization info objet</param>
		/// <param name="context">Streaming context</param>
		protected ItemViewTypedView(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Only when SerializationHelper.Optimization is None does this constructor bind the
			// column fields and _fields through InitMembers. In any other mode this constructor
			// leaves them at their default of null.
			if(SerializationHelper.Optimization==SerializationOptimization.None)
			{
				// InitMembers adds no columns. It only looks names up in the Columns collection as
				// the base constructor left it, so any name it does not find leaves that field
				// null.
				InitMembers();
			}

			// __LLBLGENPRO_USER_CODE_REGION_START SerializationCtor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		#endregion

		#region Class Property Declarations
		/// <summary>Returns the actual fields representation for this dataset type.</summary>
		/// <returns>IEntityFields2 instance with all the fields available for this dataset type.</returns>
		public virtual IEntityFields2 GetFieldsInfo()
		{
			// Returns the metadata fetched at the end of InitClass or InitMembers. Nothing here
			// copies or rebuilds it, so every caller receives the same reference this table holds.
			// It is null on an instance where neither method has run. The method is virtual, so a
			// derived typed view can return its own set.
			return _fields;
		}
		
		/// <summary>Returns rowcount, which is the count of the typed rows in the typed view.</summary>
		[Browsable(false)]
		public int Count
		{
			// Counts every DataRow in Rows, including rows in the Deleted state that have not yet
			// been accepted, because DataRowCollection.Count does not filter by row state.
			// Example: after a fill that loaded 40 rows, Count is 40 and the valid indexer
			// positions are 0 to 39.
			get { return base.Rows.Count; }
		}

		/// <summary>Returns the hashtable with custom properties for this typed view type.</summary>
		public static Hashtable CustomProperties
		{
			// Static access to the shared type-level table built in the static constructor. It is
			// not null once the type has initialized, and any entries added to it apply to all
			// instances.
			get { return _customProperties;}
		}

		/// <summary>Returns the custom properties hashtable for this typed view. The hashtable contains per fieldname a hashtable with name-value
		/// pairs of the custom properties for that field. If the typed view is a derived view, the instance is overriding this property to return
		/// the CustomProperties hashtable of the derived view type instead of this one.</summary>
		[Browsable(false)]
		public virtual Hashtable CustomPropertiesOfType
		{
			// Instance route to the static CustomProperties. A static property cannot be
			// overridden, so callers that hold only an instance, possibly of a derived type, get
			// the right table through this virtual property and not through the static one.
			get { return CustomProperties;}
		}

		/// <summary>Returns the hashtable with hashtables of custom field properties for this typed view type.</summary>
		public static Hashtable FieldsCustomProperties
		{
			// Static access to the outer per-field table. Example: FieldsCustomProperties["Upc"]
			// returns the empty inner Hashtable added for Upc. A name that was never added, such
			// as a misspelled one, returns null instead of throwing, because Hashtable's indexer
			// returns null for a missing key.
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Returns a field specific hashtable with custom properties for a field in the dataset. If the typed view is a derived view, the instance is overriding this property
		/// to return the FieldsCustomProperties hashtable of the derived view type instead of this one.</summary>
		[Browsable(false)]
		public virtual Hashtable FieldsCustomPropertiesOfType
		{
			// Virtual instance wrapper over the static FieldsCustomProperties. Overriding it is
			// the only way a derived view can hand its own per-field table to callers that know
			// only this type.
			get { return FieldsCustomProperties;}
		}

		/// <summary>This property indexes the tabled datarows collection, and returns the typed row with the index specified.</summary>
		public ItemViewRow this[int index] 
		{
		    // Casts the row at index to ItemViewRow. The cast succeeds because NewRowFromBuilder
		    // creates each row this table builds as an ItemViewRow. DataRowCollection throws
		    // IndexOutOfRangeException for a negative index or for one equal to or greater than
		    // Count. There is no setter, so rows are added and removed through Rows or by a fill.
		    get { return (ItemViewRow)base.Rows[index]; }
		}
		
		#region Class Property Declarations
		/// <summary>
		/// Internal accessors that return the column objects stored by InitClass or InitMembers,
		/// one per field and in the same order. Code in this assembly can read a row value by
		/// DataColumn, which avoids the name lookup a string index performs on each access. Each
		/// accessor returns null if read before either initializer has run, or if InitMembers could
		/// not find its column by name.
		/// </summary>
		internal DataColumn StoreIdColumn { get { return _columnStoreId; } }
		internal DataColumn UpcColumn { get { return _columnUpc; } }
		internal DataColumn BrandIdColumn { get { return _columnBrandId; } }
		internal DataColumn BrandNameColumn { get { return _columnBrandName; } }
		internal DataColumn BrandItemDescriptionColumn { get { return _columnBrandItemDescription; } }
		internal DataColumn ProductSizeColumn { get { return _columnProductSize; } }
		internal DataColumn ProductUomColumn { get { return _columnProductUom; } }
		internal DataColumn DepartmentIdColumn { get { return _columnDepartmentId; } }
		internal DataColumn DepartmentNameColumn { get { return _columnDepartmentName; } }
		internal DataColumn DepartmentIdAndNameColumn { get { return _columnDepartmentIdAndName; } }
		internal DataColumn PrimSupplierColumn { get { return _columnPrimSupplier; } }
		internal DataColumn SupplierNameColumn { get { return _columnSupplierName; } }
		internal DataColumn ProductTypeAndDescriptionColumn { get { return _columnProductTypeAndDescription; } }
		internal DataColumn SupplierShortNameColumn { get { return _columnSupplierShortName; } }
		internal DataColumn ProductTypeColumn { get { return _columnProductType; } }
		internal DataColumn ProductStatusAndDescriptionColumn { get { return _columnProductStatusAndDescription; } }
		internal DataColumn ProductTypeDescriptionColumn { get { return _columnProductTypeDescription; } }
		internal DataColumn PosValidColumn { get { return _columnPosValid; } }
		internal DataColumn SkuColumn { get { return _columnSku; } }
		internal DataColumn PackColumn { get { return _columnPack; } }
		internal DataColumn RegMultipleColumn { get { return _columnRegMultiple; } }
		internal DataColumn NewItemReviewDateColumn { get { return _columnNewItemReviewDate; } }
		internal DataColumn RegPriceColumn { get { return _columnRegPrice; } }
		internal DataColumn RegPmColumn { get { return _columnRegPm; } }
		internal DataColumn CurrMultipleColumn { get { return _columnCurrMultiple; } }
		internal DataColumn CurrPriceColumn { get { return _columnCurrPrice; } }
		internal DataColumn PrimSupplierIdAndNameColumn { get { return _columnPrimSupplierIdAndName; } }
		internal DataColumn PrimSupplierIdAndShortNameColumn { get { return _columnPrimSupplierIdAndShortName; } }
		internal DataColumn CurrPmColumn { get { return _columnCurrPm; } }
		internal DataColumn SupplierSkuColumn { get { return _columnSupplierSku; } }
		internal DataColumn ProductStatusColumn { get { return _columnProductStatus; } }
		internal DataColumn ProductStatusDescriptionColumn { get { return _columnProductStatusDescription; } }
		internal DataColumn CurrMultiPriceGroupColumn { get { return _columnCurrMultiPriceGroup; } }
		internal DataColumn SupplierIdColumn { get { return _columnSupplierId; } }
		internal DataColumn PrimContainerUpcColumn { get { return _columnPrimContainerUpc; } }
		internal DataColumn ShipTypeColumn { get { return _columnShipType; } }
		internal DataColumn ShipTypeLongNameColumn { get { return _columnShipTypeLongName; } }
		internal DataColumn SmiColumn { get { return _columnSmi; } }
		internal DataColumn TaxAColumn { get { return _columnTaxA; } }
		internal DataColumn WicColumn { get { return _columnWic; } }
		internal DataColumn FoodStampColumn { get { return _columnFoodStamp; } }
		internal DataColumn CurrentCouponColumn { get { return _columnCurrentCoupon; } }
		internal DataColumn ReportingCodeColumn { get { return _columnReportingCode; } }
		internal DataColumn QtyOnHandColumn { get { return _columnQtyOnHand; } }
		internal DataColumn TaxEColumn { get { return _columnTaxE; } }
		internal DataColumn TaxFColumn { get { return _columnTaxF; } }
		internal DataColumn CurrDealPriceColumn { get { return _columnCurrDealPrice; } }
		internal DataColumn DepositUpcColumn { get { return _columnDepositUpc; } }
		internal DataColumn PriceRequiredColumn { get { return _columnPriceRequired; } }
		internal DataColumn WeightPriceRequiredColumn { get { return _columnWeightPriceRequired; } }
		internal DataColumn CurrentCouponPriceColumn { get { return _columnCurrentCouponPrice; } }
		internal DataColumn QtyAllowedColumn { get { return _columnQtyAllowed; } }
		internal DataColumn QtyRequiredColumn { get { return _columnQtyRequired; } }
		internal DataColumn User1Column { get { return _columnUser1; } }
		internal DataColumn User2Column { get { return _columnUser2; } }
		internal DataColumn User3Column { get { return _columnUser3; } }
		internal DataColumn User4Column { get { return _columnUser4; } }
		internal DataColumn UserData1Column { get { return _columnUserData1; } }
		internal DataColumn UserData2Column { get { return _columnUserData2; } }
		internal DataColumn ProductAvailableDateColumn { get { return _columnProductAvailableDate; } }
		internal DataColumn CasesOnHandColumn { get { return _columnCasesOnHand; } }
		internal DataColumn PosdescriptionColumn { get { return _columnPosdescription; } }
		internal DataColumn ItemLinkToDepositColumn { get { return _columnItemLinkToDeposit; } }
		internal DataColumn LabelSizeColumn { get { return _columnLabelSize; } }
		internal DataColumn SectionIdColumn { get { return _columnSectionId; } }
		internal DataColumn CategoryClassDescColumn { get { return _columnCategoryClassDesc; } }
		internal DataColumn StatusModifiedDateColumn { get { return _columnStatusModifiedDate; } }
		internal DataColumn LabelSizeDescriptionColumn { get { return _columnLabelSizeDescription; } }
		internal DataColumn RestrictSaleHoursColumn { get { return _columnRestrictSaleHours; } }
		internal DataColumn TradingStampColumn { get { return _columnTradingStamp; } }
		internal DataColumn IsLabelRequestedColumn { get { return _columnIsLabelRequested; } }
		internal DataColumn WicCvvColumn { get { return _columnWicCvv; } }
		internal DataColumn ApplyPointsColumn { get { return _columnApplyPoints; } }
		internal DataColumn CouponMultipleColumn { get { return _columnCouponMultiple; } }
		internal DataColumn CouponFamilyCurrentColumn { get { return _columnCouponFamilyCurrent; } }
		internal DataColumn CouponFamilyPreviousColumn { get { return _columnCouponFamilyPrevious; } }
		internal DataColumn TaxBColumn { get { return _columnTaxB; } }
		internal DataColumn TaxCColumn { get { return _columnTaxC; } }
		internal DataColumn TaxDColumn { get { return _columnTaxD; } }
		internal DataColumn InventoryCostColumn { get { return _columnInventoryCost; } }
		internal DataColumn LinkCodeColumn { get { return _columnLinkCode; } }
		internal DataColumn RegDealPriceColumn { get { return _columnRegDealPrice; } }
		internal DataColumn KeepItemMovementColumn { get { return _columnKeepItemMovement; } }
		internal DataColumn DiscountableColumn { get { return _columnDiscountable; } }
		internal DataColumn ExceptLogItemSaleColumn { get { return _columnExceptLogItemSale; } }
		internal DataColumn AdvertizedColumn { get { return _columnAdvertized; } }
		internal DataColumn AuthSaleColumn { get { return _columnAuthSale; } }
		internal DataColumn AllowPrintColumn { get { return _columnAllowPrint; } }
		internal DataColumn RegMultiPriceGroupColumn { get { return _columnRegMultiPriceGroup; } }
		internal DataColumn PrimaryCaseCostColumn { get { return _columnPrimaryCaseCost; } }
		internal DataColumn PrimaryUnitCostColumn { get { return _columnPrimaryUnitCost; } }
		internal DataColumn DisplayBrandColumn { get { return _columnDisplayBrand; } }
		internal DataColumn DisplayDescriptionColumn { get { return _columnDisplayDescription; } }
		internal DataColumn DisplayComment1Column { get { return _columnDisplayComment1; } }
		internal DataColumn DisplayComment2Column { get { return _columnDisplayComment2; } }
		internal DataColumn DisplayComment3Column { get { return _columnDisplayComment3; } }
		internal DataColumn ItemAttribute1Column { get { return _columnItemAttribute1; } }
		internal DataColumn ItemAttribute2Column { get { return _columnItemAttribute2; } }
		internal DataColumn ItemAttribute3Column { get { return _columnItemAttribute3; } }
		internal DataColumn ItemAttribute4Column { get { return _columnItemAttribute4; } }
		internal DataColumn ItemAttribute5Column { get { return _columnItemAttribute5; } }
		internal DataColumn ItemAttribute6Column { get { return _columnItemAttribute6; } }
		internal DataColumn ItemAttribute7Column { get { return _columnItemAttribute7; } }
		internal DataColumn ItemAttribute8Column { get { return _columnItemAttribute8; } }
		internal DataColumn ItemAttribute9Column { get { return _columnItemAttribute9; } }
		internal DataColumn ItemAttribute10Column { get { return _columnItemAttribute10; } }
		internal DataColumn SoldAsColumn { get { return _columnSoldAs; } }
		internal DataColumn ReviewedDateColumn { get { return _columnReviewedDate; } }
		internal DataColumn GroupSizeRangeColumn { get { return _columnGroupSizeRange; } }
		internal DataColumn GroupBrandNameColumn { get { return _columnGroupBrandName; } }
		internal DataColumn GroupItemDescriptionColumn { get { return _columnGroupItemDescription; } }
		internal DataColumn GroupPrintQtyColumn { get { return _columnGroupPrintQty; } }
		internal DataColumn AisleNameColumn { get { return _columnAisleName; } }
		internal DataColumn AisleSortColumn { get { return _columnAisleSort; } }
		internal DataColumn PositionNameColumn { get { return _columnPositionName; } }
		internal DataColumn PositionSortColumn { get { return _columnPositionSort; } }
		internal DataColumn GroupCommentColumn { get { return _columnGroupComment; } }
		internal DataColumn PositionSeqColumn { get { return _columnPositionSeq; } }
		internal DataColumn ReceiveByWeightColumn { get { return _columnReceiveByWeight; } }
		internal DataColumn CreateDateColumn { get { return _columnCreateDate; } }
		internal DataColumn LabelRequestDateColumn { get { return _columnLabelRequestDate; } }
		internal DataColumn SignRequestDateColumn { get { return _columnSignRequestDate; } }
		internal DataColumn TerminalItemRecordColumn { get { return _columnTerminalItemRecord; } }
		internal DataColumn QhpQualifiedHealthcareItemColumn { get { return _columnQhpQualifiedHealthcareItem; } }
		/// <summary>
		/// Last accessor. There is one accessor for each field from StoreIdColumn down to here, so
		/// a new column needs an entry here as well as a field, an InitClass block, an InitMembers
		/// lookup and a custom-property entry.
		/// </summary>
		internal DataColumn RxPrescriptionItemColumn { get { return _columnRxPrescriptionItem; } }
		#endregion

		#endregion
		
		#region Constants
		#endregion
		
		#region Class Methods
		/// <summary>Creates an enumerator on the rows of this typed view</summary>
		/// <returns>a datatablerow enumerator</returns>
		public IEnumerator GetEnumerator() 
		{
		    // Enumerates Rows directly, so each item arrives typed as object. A foreach that
		    // declares ItemViewRow as its loop variable type casts each item. This is the
		    // DataRowCollection enumerator, so adding or removing rows during the loop makes the
		    // next MoveNext throw InvalidOperationException.
		    return base.Rows.GetEnumerator();
		}
		
		/// <summary>Returns the complete collection of ItemViewRow objects stored in this DataTable.</summary>
		/// <returns>Array of typed ItemViewRow objects</returns>
		public new ItemViewRow[] Select()
		{
			// Hides DataTable.Select with the new keyword because the base methods are not
			// virtual, so a call made through a DataTable reference still gets the untyped
			// DataRow[] version. The array cast works because the base allocates its result with
			// the element type from GetRowType. With no filter the result holds every current row.
			// An empty table gives an empty array, not null.
			return (ItemViewRow[])base.Select();
		}
		
		/// <summary>Returns all ItemViewRow objects which fulfill the filter expression.</summary>
		/// <param name="filterExpression">The filter expression, e.g. "Fieldname1 = 4".</param>
		/// <returns>Array of typed ItemViewRow objects which match the filter expression</returns>
		public new ItemViewRow[] Select(string filterExpression)
		{
			// Filters using the DataColumn expression syntax against the column names added in
			// InitClass. Example: Select("StoreId = 3") returns each current row whose Int16
			// StoreId is 3. A row whose StoreId holds DBNull does not match. A malformed filter or
			// an unknown column name makes the base method throw instead of returning an empty
			// array.
			return (ItemViewRow[])base.Select(filterExpression);
		}
		
		/// <summary>
		/// Returns all ItemViewRow objects which fulfill the filter expression, sorted by the sort expression given.
		///	Example: ItemView.Select("Fieldname1 = 4", "Fieldname2 ASC")
		/// </summary>
		/// <param name="filterExpression">The filter expression, e.g. "Fieldname1 = 4".</param>
		/// <param name="sort">The sort expression, e.g. "Fieldname2 ASC".</param>
		/// <returns>Array of typed ItemViewRow objects which match the filter expression</returns>
		public new ItemViewRow[] Select(string filterExpression, string sort)
		{
			// Adds a sort written as a list of column names, each followed by ASC or DESC.
			// Example: Select("DepartmentId = 12", "RegPrice DESC, Upc ASC") returns department
			// 12's rows with the highest RegPrice first. Ties are ordered by Upc as text, because
			// Upc is a String column. Passing null or an empty string for sort keeps the default
			// order.
			return (ItemViewRow[])base.Select(filterExpression, sort);
		}
		
		/// <summary>
		/// Returns all ItemViewRow objects which fulfill the filter expression, sorted by the sort expression given stored in this DataTable,
		/// which have the rowstate(s) specified.
		/// </summary>
		/// <param name="filterExpression">The filter expression, e.g. "Fieldname1 = 4".</param>
		/// <param name="sort">The sort expression, e.g. "Fieldname2 ASC".</param>
		/// <param name="recordStates">The datarow state enum value(s) which defines/define the rowstate(s) a DataRow object has to have, to be included in the result.</param>
		/// <returns>Array of typed ItemViewRow objects which match the filter expression</returns>
		public new ItemViewRow[] Select(string filterExpression, string sort, DataViewRowState recordStates)
		{
			// Also restricts by row state. Example: DataViewRowState.Deleted with an empty filter
			// and sort returns the rows marked deleted but not yet accepted, while CurrentRows,
			// which the shorter overloads use, leaves them out. Flags combine with the bitwise or
			// operator, as in DataViewRowState.Added | DataViewRowState.ModifiedCurrent.
			return (ItemViewRow[])base.Select(filterExpression, sort, recordStates);					
		}
		
		/// <summary>Creates a new typed row during the build of the datatable during a Fill session by a dataadapter.</summary>
		/// <param name="rowBuilder">Row builder object to use when building the row</param>
		/// <returns>A new typed ItemViewRow object.</returns>
		protected override DataRow NewRowFromBuilder(DataRowBuilder rowBuilder) 
		{
			// DataTable calls this whenever it creates a row, including through NewRow and for
			// each row a DataAdapter builds while filling. Returning ItemViewRow here keeps the
			// casts in the indexer and the Select overloads valid. A row of any other type would
			// make those casts throw InvalidCastException.
			return new ItemViewRow(rowBuilder);
		}
		
		/// <summary>Sets up all custom properties hashtables.</summary>
		private static void SetupCustomPropertyHashtables() 
		{
			// Both static tables are replaced with new ones here. This private method's only
			// caller is the static constructor, so it runs once per application domain, before any
			// instance exists.
			_customProperties = new Hashtable();
			_fieldsCustomProperties = new Hashtable();
			// fieldHashtable is a temporary that is reused. Each pair of lines below creates a new
			// empty Hashtable and stores it under one column name, so every column gets its own
			// distinct inner table instead of all sharing one object.
			Hashtable fieldHashtable;
			fieldHashtable = new Hashtable();
			// Keys are the DataColumn names from InitClass, so a column's name works as the key.
			// Hashtable's default comparer is case-sensitive for strings, so "storeid" would not
			// find this entry.
			_fieldsCustomProperties.Add("StoreId", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Upc", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("BrandId", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("BrandName", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("BrandItemDescription", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ProductSize", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ProductUom", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("DepartmentId", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("DepartmentName", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("DepartmentIdAndName", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("PrimSupplier", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("SupplierName", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ProductTypeAndDescription", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("SupplierShortName", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ProductType", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ProductStatusAndDescription", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ProductTypeDescription", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("PosValid", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Sku", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Pack", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("RegMultiple", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("NewItemReviewDate", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("RegPrice", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("RegPm", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("CurrMultiple", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("CurrPrice", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("PrimSupplierIdAndName", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("PrimSupplierIdAndShortName", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("CurrPm", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("SupplierSku", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ProductStatus", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ProductStatusDescription", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("CurrMultiPriceGroup", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("SupplierId", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("PrimContainerUpc", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ShipType", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ShipTypeLongName", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Smi", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("TaxA", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Wic", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("FoodStamp", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("CurrentCoupon", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ReportingCode", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("QtyOnHand", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("TaxE", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("TaxF", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("CurrDealPrice", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("DepositUpc", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("PriceRequired", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("WeightPriceRequired", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("CurrentCouponPrice", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("QtyAllowed", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("QtyRequired", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("User1", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("User2", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("User3", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("User4", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("UserData1", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("UserData2", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ProductAvailableDate", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("CasesOnHand", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Posdescription", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ItemLinkToDeposit", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("LabelSize", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("SectionId", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("CategoryClassDesc", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("StatusModifiedDate", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("LabelSizeDescription", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("RestrictSaleHours", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("TradingStamp", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("IsLabelRequested", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("WicCvv", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ApplyPoints", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("CouponMultiple", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("CouponFamilyCurrent", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("CouponFamilyPrevious", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("TaxB", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("TaxC", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("TaxD", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("InventoryCost", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("LinkCode", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("RegDealPrice", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("KeepItemMovement", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Discountable", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ExceptLogItemSale", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Advertized", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("AuthSale", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("AllowPrint", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("RegMultiPriceGroup", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("PrimaryCaseCost", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("PrimaryUnitCost", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("DisplayBrand", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("DisplayDescription", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("DisplayComment1", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("DisplayComment2", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("DisplayComment3", fieldHashtable);
			fieldHashtable = new Hashtable();
			// ItemAttribute1 through ItemAttribute10 each get their own entry, added one by one.
			// No single key covers the ten numbered columns.
			_fieldsCustomProperties.Add("ItemAttribute1", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ItemAttribute2", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ItemAttribute3", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ItemAttribute4", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ItemAttribute5", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ItemAttribute6", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ItemAttribute7", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ItemAttribute8", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ItemAttribute9", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ItemAttribute10", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("SoldAs", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ReviewedDate", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("GroupSizeRange", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("GroupBrandName", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("GroupItemDescription", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("GroupPrintQty", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("AisleName", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("AisleSort", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("PositionName", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("PositionSort", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("GroupComment", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("PositionSeq", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ReceiveByWeight", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("CreateDate", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("LabelRequestDate", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("SignRequestDate", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("TerminalItemRecord", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("QhpQualifiedHealthcareItem", fieldHashtable);
			fieldHashtable = new Hashtable();
			// Last entry. After it the outer table holds 125 keys, one per column, which matches
			// AmountOfFields.
			_fieldsCustomProperties.Add("RxPrescriptionItem", fieldHashtable);
		}
		
		/// <summary>Initializes the class members</summary>
		protected override void InitClass() 
		{
			// TableName is the DataTable's name. It is the key used to find the table if it is
			// added to a DataSet, and it is the element name in the table's XML output.
			TableName = "ItemView";
			// Each column goes through the same four steps: it is created with a name, a CLR type,
			// no expression and MappingType.Element, then marked read-only, given a caption, and
			// added. The null expression makes it a stored column rather than a computed one.
			// MappingType.Element writes its value as a child element in XML. StoreId is Int16, so
			// it holds -32768 to 32767.
			_columnStoreId = new DataColumn("StoreId", typeof(System.Int16), null, MappingType.Element);
			// ReadOnly makes DataColumn reject assignment to this column on a row that is already
			// in the table, throwing ReadOnlyException. Each column added in InitClass is marked
			// this way.
			_columnStoreId.ReadOnly = true;
			// Caption is the column's display label, separate from ColumnName. It defaults to
			// ColumnName when not set, and here it is set to the same text as the name for every
			// column.
			_columnStoreId.Caption = @"StoreId";
			// Columns.Add assigns ordinals in call order, so StoreId is ordinal 0 and
			// RxPrescriptionItem, the last column added, is 124. Code that indexes a row by
			// position depends on this order; code that uses names or the column fields does not.
			// Add throws DuplicateNameException if a column with the same name is already present.
			this.Columns.Add(_columnStoreId);
			// Upc is stored as String, not as a number, so leading zeros are kept. A filter must
			// quote the value, as in "Upc = '0001'", rather than comparing it to a number.
			_columnUpc = new DataColumn("Upc", typeof(System.String), null, MappingType.Element);
			_columnUpc.ReadOnly = true;
			_columnUpc.Caption = @"Upc";
			this.Columns.Add(_columnUpc);
			_columnBrandId = new DataColumn("BrandId", typeof(System.Int32), null, MappingType.Element);
			_columnBrandId.ReadOnly = true;
			_columnBrandId.Caption = @"BrandId";
			this.Columns.Add(_columnBrandId);
			_columnBrandName = new DataColumn("BrandName", typeof(System.String), null, MappingType.Element);
			_columnBrandName.ReadOnly = true;
			_columnBrandName.Caption = @"BrandName";
			this.Columns.Add(_columnBrandName);
			_columnBrandItemDescription = new DataColumn("BrandItemDescription", typeof(System.String), null, MappingType.Element);
			_columnBrandItemDescription.ReadOnly = true;
			_columnBrandItemDescription.Caption = @"BrandItemDescription";
			this.Columns.Add(_columnBrandItemDescription);
			// ProductSize is the first Decimal column. Decimal keeps base-ten fractions exact, so
			// a value such as 12.5 or 1.99 reads back unchanged, which Double does not promise.
			_columnProductSize = new DataColumn("ProductSize", typeof(System.Decimal), null, MappingType.Element);
			_columnProductSize.ReadOnly = true;
			_columnProductSize.Caption = @"ProductSize";
			this.Columns.Add(_columnProductSize);
			_columnProductUom = new DataColumn("ProductUom", typeof(System.String), null, MappingType.Element);
			_columnProductUom.ReadOnly = true;
			_columnProductUom.Caption = @"ProductUom";
			this.Columns.Add(_columnProductUom);
			_columnDepartmentId = new DataColumn("DepartmentId", typeof(System.Int16), null, MappingType.Element);
			_columnDepartmentId.ReadOnly = true;
			_columnDepartmentId.Caption = @"DepartmentId";
			this.Columns.Add(_columnDepartmentId);
			_columnDepartmentName = new DataColumn("DepartmentName", typeof(System.String), null, MappingType.Element);
			_columnDepartmentName.ReadOnly = true;
			_columnDepartmentName.Caption = @"DepartmentName";
			this.Columns.Add(_columnDepartmentName);
			// DepartmentIdAndName is an ordinary stored String column, not an expression over
			// DepartmentId and DepartmentName. Its text is whatever was loaded and is not
			// recomputed if those two values change.
			_columnDepartmentIdAndName = new DataColumn("DepartmentIdAndName", typeof(System.String), null, MappingType.Element);
			_columnDepartmentIdAndName.ReadOnly = true;
			_columnDepartmentIdAndName.Caption = @"DepartmentIdAndName";
			this.Columns.Add(_columnDepartmentIdAndName);
			_columnPrimSupplier = new DataColumn("PrimSupplier", typeof(System.String), null, MappingType.Element);
			_columnPrimSupplier.ReadOnly = true;
			_columnPrimSupplier.Caption = @"PrimSupplier";
			this.Columns.Add(_columnPrimSupplier);
			_columnSupplierName = new DataColumn("SupplierName", typeof(System.String), null, MappingType.Element);
			_columnSupplierName.ReadOnly = true;
			_columnSupplierName.Caption = @"SupplierName";
			this.Columns.Add(_columnSupplierName);
			_columnProductTypeAndDescription = new DataColumn("ProductTypeAndDescription", typeof(System.String), null, MappingType.Element);
			_columnProductTypeAndDescription.ReadOnly = true;
			_columnProductTypeAndDescription.Caption = @"ProductTypeAndDescription";
			this.Columns.Add(_columnProductTypeAndDescription);
			_columnSupplierShortName = new DataColumn("SupplierShortName", typeof(System.String), null, MappingType.Element);
			_columnSupplierShortName.ReadOnly = true;
			_columnSupplierShortName.Caption = @"SupplierShortName";
			this.Columns.Add(_columnSupplierShortName);
			_columnProductType = new DataColumn("ProductType", typeof(System.String), null, MappingType.Element);
			_columnProductType.ReadOnly = true;
			_columnProductType.Caption = @"ProductType";
			this.Columns.Add(_columnProductType);
			_columnProductStatusAndDescription = new DataColumn("ProductStatusAndDescription", typeof(System.String), null, MappingType.Element);
			_columnProductStatusAndDescription.ReadOnly = true;
			_columnProductStatusAndDescription.Caption = @"ProductStatusAndDescription";
			this.Columns.Add(_columnProductStatusAndDescription);
			_columnProductTypeDescription = new DataColumn("ProductTypeDescription", typeof(System.String), null, MappingType.Element);
			_columnProductTypeDescription.ReadOnly = true;
			_columnProductTypeDescription.Caption = @"ProductTypeDescription";
			this.Columns.Add(_columnProductTypeDescription);
			// PosValid is Boolean. Like every value-type column here it still allows DBNull,
			// because AllowDBNull keeps its default of true. A row can therefore hold no value,
			// and reading it through the Item indexer then returns DBNull.Value, not false.
			_columnPosValid = new DataColumn("PosValid", typeof(System.Boolean), null, MappingType.Element);
			_columnPosValid.ReadOnly = true;
			_columnPosValid.Caption = @"PosValid";
			this.Columns.Add(_columnPosValid);
			_columnSku = new DataColumn("Sku", typeof(System.String), null, MappingType.Element);
			_columnSku.ReadOnly = true;
			_columnSku.Caption = @"Sku";
			this.Columns.Add(_columnSku);
			_columnPack = new DataColumn("Pack", typeof(System.Int16), null, MappingType.Element);
			_columnPack.ReadOnly = true;
			_columnPack.Caption = @"Pack";
			this.Columns.Add(_columnPack);
			_columnRegMultiple = new DataColumn("RegMultiple", typeof(System.Int16), null, MappingType.Element);
			_columnRegMultiple.ReadOnly = true;
			_columnRegMultiple.Caption = @"RegMultiple";
			this.Columns.Add(_columnRegMultiple);
			// NewItemReviewDate is a DateTime column. DateTimeMode is not set, so it keeps the
			// UnspecifiedLocal default, which governs how values are adjusted when the table is
			// serialized between time zones.
			_columnNewItemReviewDate = new DataColumn("NewItemReviewDate", typeof(System.DateTime), null, MappingType.Element);
			_columnNewItemReviewDate.ReadOnly = true;
			_columnNewItemReviewDate.Caption = @"NewItemReviewDate";
			this.Columns.Add(_columnNewItemReviewDate);
			_columnRegPrice = new DataColumn("RegPrice", typeof(System.Decimal), null, MappingType.Element);
			_columnRegPrice.ReadOnly = true;
			_columnRegPrice.Caption = @"RegPrice";
			this.Columns.Add(_columnRegPrice);
			_columnRegPm = new DataColumn("RegPm", typeof(System.String), null, MappingType.Element);
			_columnRegPm.ReadOnly = true;
			_columnRegPm.Caption = @"RegPm";
			this.Columns.Add(_columnRegPm);
			_columnCurrMultiple = new DataColumn("CurrMultiple", typeof(System.Int16), null, MappingType.Element);
			_columnCurrMultiple.ReadOnly = true;
			_columnCurrMultiple.Caption = @"CurrMultiple";
			this.Columns.Add(_columnCurrMultiple);
			_columnCurrPrice = new DataColumn("CurrPrice", typeof(System.Decimal), null, MappingType.Element);
			_columnCurrPrice.ReadOnly = true;
			_columnCurrPrice.Caption = @"CurrPrice";
			this.Columns.Add(_columnCurrPrice);
			_columnPrimSupplierIdAndName = new DataColumn("PrimSupplierIdAndName", typeof(System.String), null, MappingType.Element);
			_columnPrimSupplierIdAndName.ReadOnly = true;
			_columnPrimSupplierIdAndName.Caption = @"PrimSupplierIdAndName";
			this.Columns.Add(_columnPrimSupplierIdAndName);
			_columnPrimSupplierIdAndShortName = new DataColumn("PrimSupplierIdAndShortName", typeof(System.String), null, MappingType.Element);
			_columnPrimSupplierIdAndShortName.ReadOnly = true;
			_columnPrimSupplierIdAndShortName.Caption = @"PrimSupplierIdAndShortName";
			this.Columns.Add(_columnPrimSupplierIdAndShortName);
			_columnCurrPm = new DataColumn("CurrPm", typeof(System.String), null, MappingType.Element);
			_columnCurrPm.ReadOnly = true;
			_columnCurrPm.Caption = @"CurrPm";
			this.Columns.Add(_columnCurrPm);
			_columnSupplierSku = new DataColumn("SupplierSku", typeof(System.String), null, MappingType.Element);
			_columnSupplierSku.ReadOnly = true;
			_columnSupplierSku.Caption = @"SupplierSku";
			this.Columns.Add(_columnSupplierSku);
			_columnProductStatus = new DataColumn("ProductStatus", typeof(System.String), null, MappingType.Element);
			_columnProductStatus.ReadOnly = true;
			_columnProductStatus.Caption = @"ProductStatus";
			this.Columns.Add(_columnProductStatus);
			_columnProductStatusDescription = new DataColumn("ProductStatusDescription", typeof(System.String), null, MappingType.Element);
			_columnProductStatusDescription.ReadOnly = true;
			_columnProductStatusDescription.Caption = @"ProductStatusDescription";
			this.Columns.Add(_columnProductStatusDescription);
			// CurrMultiPriceGroup is a Byte, so it holds only 0 to 255, and a value outside that
			// range cannot be stored in it. RegMultiPriceGroup, further down, uses the same type.
			_columnCurrMultiPriceGroup = new DataColumn("CurrMultiPriceGroup", typeof(System.Byte), null, MappingType.Element);
			_columnCurrMultiPriceGroup.ReadOnly = true;
			_columnCurrMultiPriceGroup.Caption = @"CurrMultiPriceGroup";
			this.Columns.Add(_columnCurrMultiPriceGroup);
			_columnSupplierId = new DataColumn("SupplierId", typeof(System.String), null, MappingType.Element);
			_columnSupplierId.ReadOnly = true;
			_columnSupplierId.Caption = @"SupplierId";
			this.Columns.Add(_columnSupplierId);
			_columnPrimContainerUpc = new DataColumn("PrimContainerUpc", typeof(System.String), null, MappingType.Element);
			_columnPrimContainerUpc.ReadOnly = true;
			_columnPrimContainerUpc.Caption = @"PrimContainerUpc";
			this.Columns.Add(_columnPrimContainerUpc);
			_columnShipType = new DataColumn("ShipType", typeof(System.String), null, MappingType.Element);
			_columnShipType.ReadOnly = true;
			_columnShipType.Caption = @"ShipType";
			this.Columns.Add(_columnShipType);
			_columnShipTypeLongName = new DataColumn("ShipTypeLongName", typeof(System.String), null, MappingType.Element);
			_columnShipTypeLongName.ReadOnly = true;
			_columnShipTypeLongName.Caption = @"ShipTypeLongName";
			this.Columns.Add(_columnShipTypeLongName);
			_columnSmi = new DataColumn("Smi", typeof(System.String), null, MappingType.Element);
			_columnSmi.ReadOnly = true;
			_columnSmi.Caption = @"Smi";
			this.Columns.Add(_columnSmi);
			_columnTaxA = new DataColumn("TaxA", typeof(System.Boolean), null, MappingType.Element);
			_columnTaxA.ReadOnly = true;
			_columnTaxA.Caption = @"TaxA";
			this.Columns.Add(_columnTaxA);
			_columnWic = new DataColumn("Wic", typeof(System.Boolean), null, MappingType.Element);
			_columnWic.ReadOnly = true;
			_columnWic.Caption = @"Wic";
			this.Columns.Add(_columnWic);
			_columnFoodStamp = new DataColumn("FoodStamp", typeof(System.Boolean), null, MappingType.Element);
			_columnFoodStamp.ReadOnly = true;
			_columnFoodStamp.Caption = @"FoodStamp";
			this.Columns.Add(_columnFoodStamp);
			_columnCurrentCoupon = new DataColumn("CurrentCoupon", typeof(System.String), null, MappingType.Element);
			_columnCurrentCoupon.ReadOnly = true;
			_columnCurrentCoupon.Caption = @"CurrentCoupon";
			this.Columns.Add(_columnCurrentCoupon);
			_columnReportingCode = new DataColumn("ReportingCode", typeof(System.String), null, MappingType.Element);
			_columnReportingCode.ReadOnly = true;
			_columnReportingCode.Caption = @"ReportingCode";
			this.Columns.Add(_columnReportingCode);
			// QtyOnHand is Int32, with a range of about plus or minus 2.1 billion, while
			// CasesOnHand further down is Decimal. The two quantity columns therefore have
			// different types and different null and range behaviour.
			_columnQtyOnHand = new DataColumn("QtyOnHand", typeof(System.Int32), null, MappingType.Element);
			_columnQtyOnHand.ReadOnly = true;
			_columnQtyOnHand.Caption = @"QtyOnHand";
			this.Columns.Add(_columnQtyOnHand);
			_columnTaxE = new DataColumn("TaxE", typeof(System.Boolean), null, MappingType.Element);
			_columnTaxE.ReadOnly = true;
			_columnTaxE.Caption = @"TaxE";
			this.Columns.Add(_columnTaxE);
			_columnTaxF = new DataColumn("TaxF", typeof(System.Boolean), null, MappingType.Element);
			_columnTaxF.ReadOnly = true;
			_columnTaxF.Caption = @"TaxF";
			this.Columns.Add(_columnTaxF);
			_columnCurrDealPrice = new DataColumn("CurrDealPrice", typeof(System.Decimal), null, MappingType.Element);
			_columnCurrDealPrice.ReadOnly = true;
			_columnCurrDealPrice.Caption = @"CurrDealPrice";
			this.Columns.Add(_columnCurrDealPrice);
			_columnDepositUpc = new DataColumn("DepositUpc", typeof(System.String), null, MappingType.Element);
			_columnDepositUpc.ReadOnly = true;
			_columnDepositUpc.Caption = @"DepositUpc";
			this.Columns.Add(_columnDepositUpc);
			_columnPriceRequired = new DataColumn("PriceRequired", typeof(System.Boolean), null, MappingType.Element);
			_columnPriceRequired.ReadOnly = true;
			_columnPriceRequired.Caption = @"PriceRequired";
			this.Columns.Add(_columnPriceRequired);
			_columnWeightPriceRequired = new DataColumn("WeightPriceRequired", typeof(System.Boolean), null, MappingType.Element);
			_columnWeightPriceRequired.ReadOnly = true;
			_columnWeightPriceRequired.Caption = @"WeightPriceRequired";
			this.Columns.Add(_columnWeightPriceRequired);
			_columnCurrentCouponPrice = new DataColumn("CurrentCouponPrice", typeof(System.Decimal), null, MappingType.Element);
			_columnCurrentCouponPrice.ReadOnly = true;
			_columnCurrentCouponPrice.Caption = @"CurrentCouponPrice";
			this.Columns.Add(_columnCurrentCouponPrice);
			_columnQtyAllowed = new DataColumn("QtyAllowed", typeof(System.Boolean), null, MappingType.Element);
			_columnQtyAllowed.ReadOnly = true;
			_columnQtyAllowed.Caption = @"QtyAllowed";
			this.Columns.Add(_columnQtyAllowed);
			_columnQtyRequired = new DataColumn("QtyRequired", typeof(System.Boolean), null, MappingType.Element);
			_columnQtyRequired.ReadOnly = true;
			_columnQtyRequired.Caption = @"QtyRequired";
			this.Columns.Add(_columnQtyRequired);
			_columnUser1 = new DataColumn("User1", typeof(System.Boolean), null, MappingType.Element);
			_columnUser1.ReadOnly = true;
			_columnUser1.Caption = @"User1";
			this.Columns.Add(_columnUser1);
			_columnUser2 = new DataColumn("User2", typeof(System.Boolean), null, MappingType.Element);
			_columnUser2.ReadOnly = true;
			_columnUser2.Caption = @"User2";
			this.Columns.Add(_columnUser2);
			_columnUser3 = new DataColumn("User3", typeof(System.Boolean), null, MappingType.Element);
			_columnUser3.ReadOnly = true;
			_columnUser3.Caption = @"User3";
			this.Columns.Add(_columnUser3);
			_columnUser4 = new DataColumn("User4", typeof(System.Boolean), null, MappingType.Element);
			_columnUser4.ReadOnly = true;
			_columnUser4.Caption = @"User4";
			this.Columns.Add(_columnUser4);
			_columnUserData1 = new DataColumn("UserData1", typeof(System.Int16), null, MappingType.Element);
			_columnUserData1.ReadOnly = true;
			_columnUserData1.Caption = @"UserData1";
			this.Columns.Add(_columnUserData1);
			_columnUserData2 = new DataColumn("UserData2", typeof(System.Int16), null, MappingType.Element);
			_columnUserData2.ReadOnly = true;
			_columnUserData2.Caption = @"UserData2";
			this.Columns.Add(_columnUserData2);
			_columnProductAvailableDate = new DataColumn("ProductAvailableDate", typeof(System.DateTime), null, MappingType.Element);
			_columnProductAvailableDate.ReadOnly = true;
			_columnProductAvailableDate.Caption = @"ProductAvailableDate";
			this.Columns.Add(_columnProductAvailableDate);
			_columnCasesOnHand = new DataColumn("CasesOnHand", typeof(System.Decimal), null, MappingType.Element);
			_columnCasesOnHand.ReadOnly = true;
			_columnCasesOnHand.Caption = @"CasesOnHand";
			this.Columns.Add(_columnCasesOnHand);
			_columnPosdescription = new DataColumn("Posdescription", typeof(System.String), null, MappingType.Element);
			_columnPosdescription.ReadOnly = true;
			_columnPosdescription.Caption = @"Posdescription";
			this.Columns.Add(_columnPosdescription);
			_columnItemLinkToDeposit = new DataColumn("ItemLinkToDeposit", typeof(System.Boolean), null, MappingType.Element);
			_columnItemLinkToDeposit.ReadOnly = true;
			_columnItemLinkToDeposit.Caption = @"ItemLinkToDeposit";
			this.Columns.Add(_columnItemLinkToDeposit);
			_columnLabelSize = new DataColumn("LabelSize", typeof(System.String), null, MappingType.Element);
			_columnLabelSize.ReadOnly = true;
			_columnLabelSize.Caption = @"LabelSize";
			this.Columns.Add(_columnLabelSize);
			_columnSectionId = new DataColumn("SectionId", typeof(System.Int32), null, MappingType.Element);
			_columnSectionId.ReadOnly = true;
			_columnSectionId.Caption = @"SectionId";
			this.Columns.Add(_columnSectionId);
			_columnCategoryClassDesc = new DataColumn("CategoryClassDesc", typeof(System.String), null, MappingType.Element);
			_columnCategoryClassDesc.ReadOnly = true;
			_columnCategoryClassDesc.Caption = @"CategoryClassDesc";
			this.Columns.Add(_columnCategoryClassDesc);
			_columnStatusModifiedDate = new DataColumn("StatusModifiedDate", typeof(System.DateTime), null, MappingType.Element);
			_columnStatusModifiedDate.ReadOnly = true;
			_columnStatusModifiedDate.Caption = @"StatusModifiedDate";
			this.Columns.Add(_columnStatusModifiedDate);
			_columnLabelSizeDescription = new DataColumn("LabelSizeDescription", typeof(System.String), null, MappingType.Element);
			_columnLabelSizeDescription.ReadOnly = true;
			_columnLabelSizeDescription.Caption = @"LabelSizeDescription";
			this.Columns.Add(_columnLabelSizeDescription);
			_columnRestrictSaleHours = new DataColumn("RestrictSaleHours", typeof(System.Boolean), null, MappingType.Element);
			_columnRestrictSaleHours.ReadOnly = true;
			_columnRestrictSaleHours.Caption = @"RestrictSaleHours";
			this.Columns.Add(_columnRestrictSaleHours);
			_columnTradingStamp = new DataColumn("TradingStamp", typeof(System.Boolean), null, MappingType.Element);
			_columnTradingStamp.ReadOnly = true;
			_columnTradingStamp.Caption = @"TradingStamp";
			this.Columns.Add(_columnTradingStamp);
			_columnIsLabelRequested = new DataColumn("IsLabelRequested", typeof(System.Boolean), null, MappingType.Element);
			_columnIsLabelRequested.ReadOnly = true;
			_columnIsLabelRequested.Caption = @"IsLabelRequested";
			this.Columns.Add(_columnIsLabelRequested);
			_columnWicCvv = new DataColumn("WicCvv", typeof(System.Boolean), null, MappingType.Element);
			_columnWicCvv.ReadOnly = true;
			_columnWicCvv.Caption = @"WicCvv";
			this.Columns.Add(_columnWicCvv);
			_columnApplyPoints = new DataColumn("ApplyPoints", typeof(System.Boolean), null, MappingType.Element);
			_columnApplyPoints.ReadOnly = true;
			_columnApplyPoints.Caption = @"ApplyPoints";
			this.Columns.Add(_columnApplyPoints);
			_columnCouponMultiple = new DataColumn("CouponMultiple", typeof(System.Boolean), null, MappingType.Element);
			_columnCouponMultiple.ReadOnly = true;
			_columnCouponMultiple.Caption = @"CouponMultiple";
			this.Columns.Add(_columnCouponMultiple);
			_columnCouponFamilyCurrent = new DataColumn("CouponFamilyCurrent", typeof(System.Int16), null, MappingType.Element);
			_columnCouponFamilyCurrent.ReadOnly = true;
			_columnCouponFamilyCurrent.Caption = @"CouponFamilyCurrent";
			this.Columns.Add(_columnCouponFamilyCurrent);
			_columnCouponFamilyPrevious = new DataColumn("CouponFamilyPrevious", typeof(System.Int16), null, MappingType.Element);
			_columnCouponFamilyPrevious.ReadOnly = true;
			_columnCouponFamilyPrevious.Caption = @"CouponFamilyPrevious";
			this.Columns.Add(_columnCouponFamilyPrevious);
			_columnTaxB = new DataColumn("TaxB", typeof(System.Boolean), null, MappingType.Element);
			_columnTaxB.ReadOnly = true;
			_columnTaxB.Caption = @"TaxB";
			this.Columns.Add(_columnTaxB);
			_columnTaxC = new DataColumn("TaxC", typeof(System.Boolean), null, MappingType.Element);
			_columnTaxC.ReadOnly = true;
			_columnTaxC.Caption = @"TaxC";
			this.Columns.Add(_columnTaxC);
			_columnTaxD = new DataColumn("TaxD", typeof(System.Boolean), null, MappingType.Element);
			_columnTaxD.ReadOnly = true;
			_columnTaxD.Caption = @"TaxD";
			this.Columns.Add(_columnTaxD);
			_columnInventoryCost = new DataColumn("InventoryCost", typeof(System.Decimal), null, MappingType.Element);
			_columnInventoryCost.ReadOnly = true;
			_columnInventoryCost.Caption = @"InventoryCost";
			this.Columns.Add(_columnInventoryCost);
			_columnLinkCode = new DataColumn("LinkCode", typeof(System.Int16), null, MappingType.Element);
			_columnLinkCode.ReadOnly = true;
			_columnLinkCode.Caption = @"LinkCode";
			this.Columns.Add(_columnLinkCode);
			_columnRegDealPrice = new DataColumn("RegDealPrice", typeof(System.Decimal), null, MappingType.Element);
			_columnRegDealPrice.ReadOnly = true;
			_columnRegDealPrice.Caption = @"RegDealPrice";
			this.Columns.Add(_columnRegDealPrice);
			_columnKeepItemMovement = new DataColumn("KeepItemMovement", typeof(System.Boolean), null, MappingType.Element);
			_columnKeepItemMovement.ReadOnly = true;
			_columnKeepItemMovement.Caption = @"KeepItemMovement";
			this.Columns.Add(_columnKeepItemMovement);
			_columnDiscountable = new DataColumn("Discountable", typeof(System.Boolean), null, MappingType.Element);
			_columnDiscountable.ReadOnly = true;
			_columnDiscountable.Caption = @"Discountable";
			this.Columns.Add(_columnDiscountable);
			_columnExceptLogItemSale = new DataColumn("ExceptLogItemSale", typeof(System.Boolean), null, MappingType.Element);
			_columnExceptLogItemSale.ReadOnly = true;
			_columnExceptLogItemSale.Caption = @"ExceptLogItemSale";
			this.Columns.Add(_columnExceptLogItemSale);
			_columnAdvertized = new DataColumn("Advertized", typeof(System.Boolean), null, MappingType.Element);
			_columnAdvertized.ReadOnly = true;
			_columnAdvertized.Caption = @"Advertized";
			this.Columns.Add(_columnAdvertized);
			_columnAuthSale = new DataColumn("AuthSale", typeof(System.Boolean), null, MappingType.Element);
			_columnAuthSale.ReadOnly = true;
			_columnAuthSale.Caption = @"AuthSale";
			this.Columns.Add(_columnAuthSale);
			_columnAllowPrint = new DataColumn("AllowPrint", typeof(System.Boolean), null, MappingType.Element);
			_columnAllowPrint.ReadOnly = true;
			_columnAllowPrint.Caption = @"AllowPrint";
			this.Columns.Add(_columnAllowPrint);
			_columnRegMultiPriceGroup = new DataColumn("RegMultiPriceGroup", typeof(System.Byte), null, MappingType.Element);
			_columnRegMultiPriceGroup.ReadOnly = true;
			_columnRegMultiPriceGroup.Caption = @"RegMultiPriceGroup";
			this.Columns.Add(_columnRegMultiPriceGroup);
			// PrimaryCaseCost and PrimaryUnitCost are separate stored Decimal columns. Neither has
			// an expression, so nothing in this table derives one from the other.
			_columnPrimaryCaseCost = new DataColumn("PrimaryCaseCost", typeof(System.Decimal), null, MappingType.Element);
			_columnPrimaryCaseCost.ReadOnly = true;
			_columnPrimaryCaseCost.Caption = @"PrimaryCaseCost";
			this.Columns.Add(_columnPrimaryCaseCost);
			_columnPrimaryUnitCost = new DataColumn("PrimaryUnitCost", typeof(System.Decimal), null, MappingType.Element);
			_columnPrimaryUnitCost.ReadOnly = true;
			_columnPrimaryUnitCost.Caption = @"PrimaryUnitCost";
			this.Columns.Add(_columnPrimaryUnitCost);
			_columnDisplayBrand = new DataColumn("DisplayBrand", typeof(System.String), null, MappingType.Element);
			_columnDisplayBrand.ReadOnly = true;
			_columnDisplayBrand.Caption = @"DisplayBrand";
			this.Columns.Add(_columnDisplayBrand);
			_columnDisplayDescription = new DataColumn("DisplayDescription", typeof(System.String), null, MappingType.Element);
			_columnDisplayDescription.ReadOnly = true;
			_columnDisplayDescription.Caption = @"DisplayDescription";
			this.Columns.Add(_columnDisplayDescription);
			_columnDisplayComment1 = new DataColumn("DisplayComment1", typeof(System.String), null, MappingType.Element);
			_columnDisplayComment1.ReadOnly = true;
			_columnDisplayComment1.Caption = @"DisplayComment1";
			this.Columns.Add(_columnDisplayComment1);
			_columnDisplayComment2 = new DataColumn("DisplayComment2", typeof(System.String), null, MappingType.Element);
			_columnDisplayComment2.ReadOnly = true;
			_columnDisplayComment2.Caption = @"DisplayComment2";
			this.Columns.Add(_columnDisplayComment2);
			_columnDisplayComment3 = new DataColumn("DisplayComment3", typeof(System.String), null, MappingType.Element);
			_columnDisplayComment3.ReadOnly = true;
			_columnDisplayComment3.Caption = @"DisplayComment3";
			this.Columns.Add(_columnDisplayComment3);
			_columnItemAttribute1 = new DataColumn("ItemAttribute1", typeof(System.Boolean), null, MappingType.Element);
			_columnItemAttribute1.ReadOnly = true;
			_columnItemAttribute1.Caption = @"ItemAttribute1";
			this.Columns.Add(_columnItemAttribute1);
			_columnItemAttribute2 = new DataColumn("ItemAttribute2", typeof(System.Boolean), null, MappingType.Element);
			_columnItemAttribute2.ReadOnly = true;
			_columnItemAttribute2.Caption = @"ItemAttribute2";
			this.Columns.Add(_columnItemAttribute2);
			_columnItemAttribute3 = new DataColumn("ItemAttribute3", typeof(System.Boolean), null, MappingType.Element);
			_columnItemAttribute3.ReadOnly = true;
			_columnItemAttribute3.Caption = @"ItemAttribute3";
			this.Columns.Add(_columnItemAttribute3);
			_columnItemAttribute4 = new DataColumn("ItemAttribute4", typeof(System.Boolean), null, MappingType.Element);
			_columnItemAttribute4.ReadOnly = true;
			_columnItemAttribute4.Caption = @"ItemAttribute4";
			this.Columns.Add(_columnItemAttribute4);
			_columnItemAttribute5 = new DataColumn("ItemAttribute5", typeof(System.Boolean), null, MappingType.Element);
			_columnItemAttribute5.ReadOnly = true;
			_columnItemAttribute5.Caption = @"ItemAttribute5";
			this.Columns.Add(_columnItemAttribute5);
			_columnItemAttribute6 = new DataColumn("ItemAttribute6", typeof(System.Boolean), null, MappingType.Element);
			_columnItemAttribute6.ReadOnly = true;
			_columnItemAttribute6.Caption = @"ItemAttribute6";
			this.Columns.Add(_columnItemAttribute6);
			_columnItemAttribute7 = new DataColumn("ItemAttribute7", typeof(System.Boolean), null, MappingType.Element);
			_columnItemAttribute7.ReadOnly = true;
			_columnItemAttribute7.Caption = @"ItemAttribute7";
			this.Columns.Add(_columnItemAttribute7);
			_columnItemAttribute8 = new DataColumn("ItemAttribute8", typeof(System.Boolean), null, MappingType.Element);
			_columnItemAttribute8.ReadOnly = true;
			_columnItemAttribute8.Caption = @"ItemAttribute8";
			this.Columns.Add(_columnItemAttribute8);
			_columnItemAttribute9 = new DataColumn("ItemAttribute9", typeof(System.Boolean), null, MappingType.Element);
			_columnItemAttribute9.ReadOnly = true;
			_columnItemAttribute9.Caption = @"ItemAttribute9";
			this.Columns.Add(_columnItemAttribute9);
			_columnItemAttribute10 = new DataColumn("ItemAttribute10", typeof(System.Boolean), null, MappingType.Element);
			_columnItemAttribute10.ReadOnly = true;
			_columnItemAttribute10.Caption = @"ItemAttribute10";
			this.Columns.Add(_columnItemAttribute10);
			_columnSoldAs = new DataColumn("SoldAs", typeof(System.String), null, MappingType.Element);
			_columnSoldAs.ReadOnly = true;
			_columnSoldAs.Caption = @"SoldAs";
			this.Columns.Add(_columnSoldAs);
			_columnReviewedDate = new DataColumn("ReviewedDate", typeof(System.DateTime), null, MappingType.Element);
			_columnReviewedDate.ReadOnly = true;
			_columnReviewedDate.Caption = @"ReviewedDate";
			this.Columns.Add(_columnReviewedDate);
			_columnGroupSizeRange = new DataColumn("GroupSizeRange", typeof(System.String), null, MappingType.Element);
			_columnGroupSizeRange.ReadOnly = true;
			_columnGroupSizeRange.Caption = @"GroupSizeRange";
			this.Columns.Add(_columnGroupSizeRange);
			_columnGroupBrandName = new DataColumn("GroupBrandName", typeof(System.String), null, MappingType.Element);
			_columnGroupBrandName.ReadOnly = true;
			_columnGroupBrandName.Caption = @"GroupBrandName";
			this.Columns.Add(_columnGroupBrandName);
			_columnGroupItemDescription = new DataColumn("GroupItemDescription", typeof(System.String), null, MappingType.Element);
			_columnGroupItemDescription.ReadOnly = true;
			_columnGroupItemDescription.Caption = @"GroupItemDescription";
			this.Columns.Add(_columnGroupItemDescription);
			_columnGroupPrintQty = new DataColumn("GroupPrintQty", typeof(System.Int32), null, MappingType.Element);
			_columnGroupPrintQty.ReadOnly = true;
			_columnGroupPrintQty.Caption = @"GroupPrintQty";
			this.Columns.Add(_columnGroupPrintQty);
			_columnAisleName = new DataColumn("AisleName", typeof(System.String), null, MappingType.Element);
			_columnAisleName.ReadOnly = true;
			_columnAisleName.Caption = @"AisleName";
			this.Columns.Add(_columnAisleName);
			// AisleSort and PositionSort are Int32, so sorting on them in Select is numeric:
			// "AisleSort ASC" puts 9 before 10. Sorting on the String column AisleName would put
			// "10" before "9".
			_columnAisleSort = new DataColumn("AisleSort", typeof(System.Int32), null, MappingType.Element);
			_columnAisleSort.ReadOnly = true;
			_columnAisleSort.Caption = @"AisleSort";
			this.Columns.Add(_columnAisleSort);
			_columnPositionName = new DataColumn("PositionName", typeof(System.String), null, MappingType.Element);
			_columnPositionName.ReadOnly = true;
			_columnPositionName.Caption = @"PositionName";
			this.Columns.Add(_columnPositionName);
			_columnPositionSort = new DataColumn("PositionSort", typeof(System.Int32), null, MappingType.Element);
			_columnPositionSort.ReadOnly = true;
			_columnPositionSort.Caption = @"PositionSort";
			this.Columns.Add(_columnPositionSort);
			_columnGroupComment = new DataColumn("GroupComment", typeof(System.String), null, MappingType.Element);
			_columnGroupComment.ReadOnly = true;
			_columnGroupComment.Caption = @"GroupComment";
			this.Columns.Add(_columnGroupComment);
			_columnPositionSeq = new DataColumn("PositionSeq", typeof(System.Int32), null, MappingType.Element);
			_columnPositionSeq.ReadOnly = true;
			_columnPositionSeq.Caption = @"PositionSeq";
			this.Columns.Add(_columnPositionSeq);
			_columnReceiveByWeight = new DataColumn("ReceiveByWeight", typeof(System.Boolean), null, MappingType.Element);
			_columnReceiveByWeight.ReadOnly = true;
			_columnReceiveByWeight.Caption = @"ReceiveByWeight";
			this.Columns.Add(_columnReceiveByWeight);
			_columnCreateDate = new DataColumn("CreateDate", typeof(System.DateTime), null, MappingType.Element);
			_columnCreateDate.ReadOnly = true;
			_columnCreateDate.Caption = @"CreateDate";
			this.Columns.Add(_columnCreateDate);
			_columnLabelRequestDate = new DataColumn("LabelRequestDate", typeof(System.DateTime), null, MappingType.Element);
			_columnLabelRequestDate.ReadOnly = true;
			_columnLabelRequestDate.Caption = @"LabelRequestDate";
			this.Columns.Add(_columnLabelRequestDate);
			_columnSignRequestDate = new DataColumn("SignRequestDate", typeof(System.DateTime), null, MappingType.Element);
			_columnSignRequestDate.ReadOnly = true;
			_columnSignRequestDate.Caption = @"SignRequestDate";
			this.Columns.Add(_columnSignRequestDate);
			_columnTerminalItemRecord = new DataColumn("TerminalItemRecord", typeof(System.Boolean), null, MappingType.Element);
			_columnTerminalItemRecord.ReadOnly = true;
			_columnTerminalItemRecord.Caption = @"TerminalItemRecord";
			this.Columns.Add(_columnTerminalItemRecord);
			_columnQhpQualifiedHealthcareItem = new DataColumn("QhpQualifiedHealthcareItem", typeof(System.Boolean), null, MappingType.Element);
			_columnQhpQualifiedHealthcareItem.ReadOnly = true;
			_columnQhpQualifiedHealthcareItem.Caption = @"QhpQualifiedHealthcareItem";
			this.Columns.Add(_columnQhpQualifiedHealthcareItem);
			// Last column added. It becomes ordinal 124, which gives 125 columns, the value of
			// AmountOfFields.
			_columnRxPrescriptionItem = new DataColumn("RxPrescriptionItem", typeof(System.Boolean), null, MappingType.Element);
			_columnRxPrescriptionItem.ReadOnly = true;
			_columnRxPrescriptionItem.Caption = @"RxPrescriptionItem";
			this.Columns.Add(_columnRxPrescriptionItem);

			// Fetched only after all columns exist. The enum value passed to the factory selects
			// which view's metadata is returned.
			_fields = EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ItemViewTypedView);

			// Called last, after every column and _fields are in place, so anything it triggers
			// sees a complete schema. Calling it earlier would expose a partly built table.
			OnInitialized();
		}
		
		/// <summary>Initializes the members, after a clone action.</summary>
		private void InitMembers()
		{
			// Looks each column up by name in the existing collection instead of creating it.
			// DataColumnCollection's string indexer returns null when no column matches. A name
			// changed in InitClass but not here therefore leaves its field null, and the matching
			// internal accessor then returns null.
			_columnStoreId = base.Columns["StoreId"];
			_columnUpc = base.Columns["Upc"];
			_columnBrandId = base.Columns["BrandId"];
			_columnBrandName = base.Columns["BrandName"];
			_columnBrandItemDescription = base.Columns["BrandItemDescription"];
			_columnProductSize = base.Columns["ProductSize"];
			_columnProductUom = base.Columns["ProductUom"];
			_columnDepartmentId = base.Columns["DepartmentId"];
			_columnDepartmentName = base.Columns["DepartmentName"];
			_columnDepartmentIdAndName = base.Columns["DepartmentIdAndName"];
			_columnPrimSupplier = base.Columns["PrimSupplier"];
			_columnSupplierName = base.Columns["SupplierName"];
			_columnProductTypeAndDescription = base.Columns["ProductTypeAndDescription"];
			_columnSupplierShortName = base.Columns["SupplierShortName"];
			_columnProductType = base.Columns["ProductType"];
			_columnProductStatusAndDescription = base.Columns["ProductStatusAndDescription"];
			_columnProductTypeDescription = base.Columns["ProductTypeDescription"];
			_columnPosValid = base.Columns["PosValid"];
			_columnSku = base.Columns["Sku"];
			_columnPack = base.Columns["Pack"];
			_columnRegMultiple = base.Columns["RegMultiple"];
			_columnNewItemReviewDate = base.Columns["NewItemReviewDate"];
			_columnRegPrice = base.Columns["RegPrice"];
			_columnRegPm = base.Columns["RegPm"];
			_columnCurrMultiple = base.Columns["CurrMultiple"];
			_columnCurrPrice = base.Columns["CurrPrice"];
			_columnPrimSupplierIdAndName = base.Columns["PrimSupplierIdAndName"];
			_columnPrimSupplierIdAndShortName = base.Columns["PrimSupplierIdAndShortName"];
			_columnCurrPm = base.Columns["CurrPm"];
			_columnSupplierSku = base.Columns["SupplierSku"];
			_columnProductStatus = base.Columns["ProductStatus"];
			_columnProductStatusDescription = base.Columns["ProductStatusDescription"];
			_columnCurrMultiPriceGroup = base.Columns["CurrMultiPriceGroup"];
			_columnSupplierId = base.Columns["SupplierId"];
			_columnPrimContainerUpc = base.Columns["PrimContainerUpc"];
			_columnShipType = base.Columns["ShipType"];
			_columnShipTypeLongName = base.Columns["ShipTypeLongName"];
			_columnSmi = base.Columns["Smi"];
			_columnTaxA = base.Columns["TaxA"];
			_columnWic = base.Columns["Wic"];
			_columnFoodStamp = base.Columns["FoodStamp"];
			_columnCurrentCoupon = base.Columns["CurrentCoupon"];
			_columnReportingCode = base.Columns["ReportingCode"];
			_columnQtyOnHand = base.Columns["QtyOnHand"];
			_columnTaxE = base.Columns["TaxE"];
			_columnTaxF = base.Columns["TaxF"];
			_columnCurrDealPrice = base.Columns["CurrDealPrice"];
			_columnDepositUpc = base.Columns["DepositUpc"];
			_columnPriceRequired = base.Columns["PriceRequired"];
			_columnWeightPriceRequired = base.Columns["WeightPriceRequired"];
			_columnCurrentCouponPrice = base.Columns["CurrentCouponPrice"];
			_columnQtyAllowed = base.Columns["QtyAllowed"];
			_columnQtyRequired = base.Columns["QtyRequired"];
			_columnUser1 = base.Columns["User1"];
			_columnUser2 = base.Columns["User2"];
			_columnUser3 = base.Columns["User3"];
			_columnUser4 = base.Columns["User4"];
			_columnUserData1 = base.Columns["UserData1"];
			_columnUserData2 = base.Columns["UserData2"];
			_columnProductAvailableDate = base.Columns["ProductAvailableDate"];
			_columnCasesOnHand = base.Columns["CasesOnHand"];
			_columnPosdescription = base.Columns["Posdescription"];
			_columnItemLinkToDeposit = base.Columns["ItemLinkToDeposit"];
			_columnLabelSize = base.Columns["LabelSize"];
			_columnSectionId = base.Columns["SectionId"];
			_columnCategoryClassDesc = base.Columns["CategoryClassDesc"];
			_columnStatusModifiedDate = base.Columns["StatusModifiedDate"];
			_columnLabelSizeDescription = base.Columns["LabelSizeDescription"];
			_columnRestrictSaleHours = base.Columns["RestrictSaleHours"];
			_columnTradingStamp = base.Columns["TradingStamp"];
			_columnIsLabelRequested = base.Columns["IsLabelRequested"];
			_columnWicCvv = base.Columns["WicCvv"];
			_columnApplyPoints = base.Columns["ApplyPoints"];
			_columnCouponMultiple = base.Columns["CouponMultiple"];
			_columnCouponFamilyCurrent = base.Columns["CouponFamilyCurrent"];
			_columnCouponFamilyPrevious = base.Columns["CouponFamilyPrevious"];
			_columnTaxB = base.Columns["TaxB"];
			_columnTaxC = base.Columns["TaxC"];
			_columnTaxD = base.Columns["TaxD"];
			_columnInventoryCost = base.Columns["InventoryCost"];
			_columnLinkCode = base.Columns["LinkCode"];
			_columnRegDealPrice = base.Columns["RegDealPrice"];
			_columnKeepItemMovement = base.Columns["KeepItemMovement"];
			_columnDiscountable = base.Columns["Discountable"];
			_columnExceptLogItemSale = base.Columns["ExceptLogItemSale"];
			_columnAdvertized = base.Columns["Advertized"];
			_columnAuthSale = base.Columns["AuthSale"];
			_columnAllowPrint = base.Columns["AllowPrint"];
			_columnRegMultiPriceGroup = base.Columns["RegMultiPriceGroup"];
			_columnPrimaryCaseCost = base.Columns["PrimaryCaseCost"];
			_columnPrimaryUnitCost = base.Columns["PrimaryUnitCost"];
			_columnDisplayBrand = base.Columns["DisplayBrand"];
			_columnDisplayDescription = base.Columns["DisplayDescription"];
			_columnDisplayComment1 = base.Columns["DisplayComment1"];
			_columnDisplayComment2 = base.Columns["DisplayComment2"];
			_columnDisplayComment3 = base.Columns["DisplayComment3"];
			// The ten numbered attribute columns are each looked up separately. Each lookup string
			// must carry its own number, from ItemAttribute1 to ItemAttribute10.
			_columnItemAttribute1 = base.Columns["ItemAttribute1"];
			_columnItemAttribute2 = base.Columns["ItemAttribute2"];
			_columnItemAttribute3 = base.Columns["ItemAttribute3"];
			_columnItemAttribute4 = base.Columns["ItemAttribute4"];
			_columnItemAttribute5 = base.Columns["ItemAttribute5"];
			_columnItemAttribute6 = base.Columns["ItemAttribute6"];
			_columnItemAttribute7 = base.Columns["ItemAttribute7"];
			_columnItemAttribute8 = base.Columns["ItemAttribute8"];
			_columnItemAttribute9 = base.Columns["ItemAttribute9"];
			_columnItemAttribute10 = base.Columns["ItemAttribute10"];
			_columnSoldAs = base.Columns["SoldAs"];
			_columnReviewedDate = base.Columns["ReviewedDate"];
			_columnGroupSizeRange = base.Columns["GroupSizeRange"];
			_columnGroupBrandName = base.Columns["GroupBrandName"];
			_columnGroupItemDescription = base.Columns["GroupItemDescription"];
			_columnGroupPrintQty = base.Columns["GroupPrintQty"];
			_columnAisleName = base.Columns["AisleName"];
			_columnAisleSort = base.Columns["AisleSort"];
			_columnPositionName = base.Columns["PositionName"];
			_columnPositionSort = base.Columns["PositionSort"];
			_columnGroupComment = base.Columns["GroupComment"];
			_columnPositionSeq = base.Columns["PositionSeq"];
			_columnReceiveByWeight = base.Columns["ReceiveByWeight"];
			_columnCreateDate = base.Columns["CreateDate"];
			_columnLabelRequestDate = base.Columns["LabelRequestDate"];
			_columnSignRequestDate = base.Columns["SignRequestDate"];
			_columnTerminalItemRecord = base.Columns["TerminalItemRecord"];
			_columnQhpQualifiedHealthcareItem = base.Columns["QhpQualifiedHealthcareItem"];
			// Last lookup. There is one lookup per field, 125 in all. They follow the InitClass
			// order, but the order does not matter here because each lookup is by name.
			_columnRxPrescriptionItem = base.Columns["RxPrescriptionItem"];

			// Unlike InitClass, this does not call OnInitialized. It only rebinds the column
			// fields and fetches the metadata again.
			_fields = EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ItemViewTypedView);
		}
		
		/// <summary>Gets the type of the DataRow. Overridden to get the type of the typed datarow, for faster performance. </summary>
		/// <returns>The type of the DataRow.</returns>
		protected override Type GetRowType()
		{
			// DataTable uses this type when it allocates arrays of rows, such as the one Select
			// returns. The result is therefore an ItemViewRow[], and the casts in the Select
			// overloads succeed. It must stay in step with NewRowFromBuilder, which also creates
			// ItemViewRow.
			return typeof(ItemViewRow);
		}
		
		
		/// <summary>Clones this instance.</summary>
		/// <returns>A clone of this instance.</returns>
		public override DataTable Clone()
		{
			// base.Clone copies the schema without any rows and gets the new table from
			// CreateInstance. The returned object is therefore an ItemViewTypedView, and the cast
			// holds.
			ItemViewTypedView cloneToReturn = (ItemViewTypedView)base.Clone();
			// The clone's column fields must point at the clone's own DataColumn objects, so
			// InitMembers rebinds them by name on the clone. The source table's fields are left
			// untouched.
			cloneToReturn.InitMembers();
			return cloneToReturn;
		}
		
		/// <summary>Creates a new instance of the DataTable class.</summary>
		/// <returns>a new instance of a datatable with this schema.</returns>
		protected override DataTable CreateInstance()
		{
			// Returns a new instance through the public constructor, so InitClass runs and the
			// instance has all 125 columns and its metadata. DataTable calls this when it needs a
			// new table of the same type, as Clone does.
			return new ItemViewTypedView();
		}

		// __LLBLGENPRO_USER_CODE_REGION_START PostInitClassMethod
		// __LLBLGENPRO_USER_CODE_REGION_END
		
		#endregion
		

		#region Included code

		#endregion
	}
}
#pragma warning restore 1591
