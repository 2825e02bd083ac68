namespace CydeRex.Shared.Dal
{
	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'AllowanceBatchDetail'<br/><br/>
	/// </summary>
	public enum AllowanceBatchDetailFieldIndex
	{
		///<summary>Upc. </summary>
		Upc,
		///<summary>BatchId. </summary>
		BatchId,
		///<summary>StoreId. </summary>
		StoreId,
		///<summary>AllowanceThreshold. </summary>
		AllowanceThreshold,
		///<summary>AllowanceType. </summary>
		AllowanceType,
		///<summary>AllowanceAmount. </summary>
		AllowanceAmount,
		///<summary>AllowancePercent. </summary>
		AllowancePercent,
		///<summary>CommonDealType. </summary>
		CommonDealType,
		/// <summary>
		/// Members number from 0, so this last member equals the field count: 8 here, with Upc = 0
		/// and CommonDealType = 7. Add new fields before it. Inserting a field in the middle shifts
		/// every later index, so append new fields at the end instead.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'AllowanceBatchHeader'<br/><br/>
	/// </summary>
	public enum AllowanceBatchHeaderFieldIndex
	{
		///<summary>BatchId. </summary>
		BatchId,
		///<summary>StoreId. </summary>
		StoreId,
		///<summary>Description. </summary>
		Description,
		///<summary>SupplierId. </summary>
		SupplierId,
		///<summary>AllowanceStartDate. </summary>
		AllowanceStartDate,
		///<summary>AllowanceEndDate. </summary>
		AllowanceEndDate,
		///<summary>HostCreated. </summary>
		HostCreated,
		///<summary>HostKey. </summary>
		HostKey,
		/// <summary>
		/// This equals the field count, 8, with BatchId = 0 and HostKey = 7. It must stay the last
		/// member.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'BatchDescriptionMaster'<br/><br/>
	/// </summary>
	public enum BatchDescriptionMasterFieldIndex
	{
		///<summary>BatchType. </summary>
		BatchType,
		///<summary>ShortDescription. </summary>
		ShortDescription,
		///<summary>Comments. </summary>
		Comments,
		///<summary>BalancingBatchShortDescription. </summary>
		BalancingBatchShortDescription,
		/// <summary>
		/// This equals the field count, 4, with BatchType = 0 and BalancingBatchShortDescription =
		/// 3.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'Batch'<br/><br/>
	/// </summary>
	public enum BatchFieldIndex
	{
		///<summary>BatchId. </summary>
		BatchId,
		///<summary>StoreId. </summary>
		StoreId,
		///<summary>BatchType. </summary>
		BatchType,
		///<summary>ShortDescription. </summary>
		ShortDescription,
		///<summary>CreateDatetime. </summary>
		CreateDatetime,
		///<summary>CreateLoginName. </summary>
		CreateLoginName,
		///<summary>ClosedDatetime. </summary>
		ClosedDatetime,
		///<summary>PolledDatetime. </summary>
		PolledDatetime,
		///<summary>CertifyDatetime. </summary>
		CertifyDatetime,
		///<summary>CertifyLoginName. </summary>
		CertifyLoginName,
		///<summary>Comments. </summary>
		Comments,
		///<summary>HistoryDatetime. </summary>
		HistoryDatetime,
		///<summary>HistoryLoginName. </summary>
		HistoryLoginName,
		/// <summary>
		/// This equals the field count, 13, with BatchId = 0 and HistoryLoginName = 12. Reordering
		/// the members changes the index of every field after the change.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'BatchItem'<br/><br/>
	/// </summary>
	public enum BatchItemFieldIndex
	{
		///<summary>BatchId. </summary>
		BatchId,
		///<summary>StoreId. </summary>
		StoreId,
		///<summary>RowId. </summary>
		RowId,
		///<summary>Upc. </summary>
		Upc,
		///<summary>DepartmentId. </summary>
		DepartmentId,
		///<summary>Qty. </summary>
		Qty,
		///<summary>RegularUnitPrice. </summary>
		RegularUnitPrice,
		///<summary>RegularUnitCost. </summary>
		RegularUnitCost,
		///<summary>PromotedUnitPrice. </summary>
		PromotedUnitPrice,
		///<summary>PromotedUnitCost. </summary>
		PromotedUnitCost,
		///<summary>ReasonCode. </summary>
		ReasonCode,
		///<summary>Comments. </summary>
		Comments,
		/// <summary>
		/// This equals the field count, 12, with BatchId = 0 and Comments = 11.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'BatchReasonCodeMaster'<br/><br/>
	/// </summary>
	public enum BatchReasonCodeMasterFieldIndex
	{
		///<summary>ReasonCode. </summary>
		ReasonCode,
		///<summary>ShortDescription. </summary>
		ShortDescription,
		///<summary>DefaultProfitPercent. </summary>
		DefaultProfitPercent,
		///<summary>Comments. </summary>
		Comments,
		/// <summary>
		/// This equals the field count, 4, with ReasonCode = 0 and Comments = 3.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'BatchTypeMaster'<br/><br/>
	/// </summary>
	public enum BatchTypeMasterFieldIndex
	{
		///<summary>BatchType. </summary>
		BatchType,
		///<summary>ShortDescription. </summary>
		ShortDescription,
		///<summary>Comments. </summary>
		Comments,
		/// <summary>
		/// This equals the field count, 3, with BatchType = 0 and Comments = 2.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'Brand'<br/><br/>
	/// </summary>
	public enum BrandFieldIndex
	{
		///<summary>BrandId. </summary>
		BrandId,
		///<summary>BrandName. </summary>
		BrandName,
		/// <summary>
		/// This equals the field count, 2, with BrandId = 0 and BrandName = 1.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'CategoryClass'<br/><br/>
	/// </summary>
	public enum CategoryClassFieldIndex
	{
		///<summary>CategoryClassId. </summary>
		CategoryClassId,
		///<summary>CategoryClassType. </summary>
		CategoryClassType,
		///<summary>EndCategoryClass. </summary>
		EndCategoryClass,
		///<summary>CategoryClassDesc. </summary>
		CategoryClassDesc,
		///<summary>CategoryClassDept. </summary>
		CategoryClassDept,
		///<summary>LabelType. </summary>
		LabelType,
		/// <summary>
		/// This equals the field count, 6, with CategoryClassId = 0 and LabelType = 5.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'ChargeType'<br/><br/>
	/// </summary>
	public enum ChargeTypeFieldIndex
	{
		///<summary>ChargeType. </summary>
		ChargeType,
		///<summary>ChargeDescription. </summary>
		ChargeDescription,
		/// <summary>
		/// This equals the field count, 2. The member ChargeType shares its name with the entity
		/// but is field index 0.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'CostAdjustmentTypeMaster'<br/><br/>
	/// </summary>
	public enum CostAdjustmentTypeMasterFieldIndex
	{
		///<summary>CostAdjustmentType. </summary>
		CostAdjustmentType,
		///<summary>InflationFactor. </summary>
		InflationFactor,
		/// <summary>
		/// This equals the field count, 2, with CostAdjustmentType = 0 and InflationFactor = 1.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'CostBatchDetail'<br/><br/>
	/// </summary>
	public enum CostBatchDetailFieldIndex
	{
		///<summary>Upc. </summary>
		Upc,
		///<summary>BatchId. </summary>
		BatchId,
		///<summary>StoreId. </summary>
		StoreId,
		///<summary>Sku. </summary>
		Sku,
		///<summary>Cost. </summary>
		Cost,
		///<summary>IsPrimary. </summary>
		IsPrimary,
		///<summary>CaseUpc. </summary>
		CaseUpc,
		///<summary>PackSize. </summary>
		PackSize,
		///<summary>ContainerUpc. </summary>
		ContainerUpc,
		///<summary>HasProcessed. </summary>
		HasProcessed,
		/// <summary>
		/// This equals the field count, 10, with Upc = 0 and HasProcessed = 9.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'CostBatchHeader'<br/><br/>
	/// </summary>
	public enum CostBatchHeaderFieldIndex
	{
		///<summary>BatchId. </summary>
		BatchId,
		///<summary>StoreId. </summary>
		StoreId,
		///<summary>SupplierId. </summary>
		SupplierId,
		///<summary>Description. </summary>
		Description,
		///<summary>StartDate. </summary>
		StartDate,
		/// <summary>
		/// This equals the field count, 5, with BatchId = 0 and StartDate = 4.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'DefaultMarkup'<br/><br/>
	/// </summary>
	public enum DefaultMarkupFieldIndex
	{
		///<summary>DepartmentId. </summary>
		DepartmentId,
		///<summary>Markup. </summary>
		Markup,
		///<summary>RowVersion. </summary>
		RowVersion,
		///<summary>Comments. </summary>
		Comments,
		/// <summary>
		/// This equals the field count, 4, with DepartmentId = 0 and Comments = 3.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'Department'<br/><br/>
	/// </summary>
	public enum DepartmentFieldIndex
	{
		///<summary>DepartmentId. </summary>
		DepartmentId,
		///<summary>DepartmentName. </summary>
		DepartmentName,
		///<summary>MajorDepartmentId. </summary>
		MajorDepartmentId,
		///<summary>FoodStamp. </summary>
		FoodStamp,
		///<summary>TradingStamp. </summary>
		TradingStamp,
		///<summary>Wic. </summary>
		Wic,
		///<summary>TaxA. </summary>
		TaxA,
		///<summary>TaxB. </summary>
		TaxB,
		///<summary>TaxC. </summary>
		TaxC,
		///<summary>TaxD. </summary>
		TaxD,
		///<summary>TaxE. </summary>
		TaxE,
		///<summary>TaxF. </summary>
		TaxF,
		///<summary>GeneralLedgerId. </summary>
		GeneralLedgerId,
		///<summary>TaxId. </summary>
		TaxId,
		///<summary>DeptCode. </summary>
		DeptCode,
		///<summary>Limit. </summary>
		Limit,
		///<summary>Minimum. </summary>
		Minimum,
		///<summary>DepartmentKeyUpcCode. </summary>
		DepartmentKeyUpcCode,
		/// <summary>
		/// This equals the field count, 18, with DepartmentId = 0 and DepartmentKeyUpcCode = 17.
		/// The TaxA to TaxF fields sit at indexes 6 to 11.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'ItemView'<br/><br/>
	/// </summary>
	public enum ItemViewFieldIndex
	{
		///<summary>StoreId. </summary>
		StoreId,
		///<summary>Upc. </summary>
		Upc,
		///<summary>BrandId. </summary>
		BrandId,
		///<summary>BrandName. </summary>
		BrandName,
		///<summary>BrandItemDescription. </summary>
		BrandItemDescription,
		///<summary>ProductSize. </summary>
		ProductSize,
		///<summary>ProductUom. </summary>
		ProductUom,
		///<summary>DepartmentId. </summary>
		DepartmentId,
		///<summary>DepartmentName. </summary>
		DepartmentName,
		///<summary>DepartmentIdAndName. </summary>
		DepartmentIdAndName,
		///<summary>PrimSupplier. </summary>
		PrimSupplier,
		///<summary>SupplierName. </summary>
		SupplierName,
		///<summary>ProductTypeAndDescription. </summary>
		ProductTypeAndDescription,
		///<summary>SupplierShortName. </summary>
		SupplierShortName,
		///<summary>ProductType. </summary>
		ProductType,
		///<summary>ProductStatusAndDescription. </summary>
		ProductStatusAndDescription,
		///<summary>ProductTypeDescription. </summary>
		ProductTypeDescription,
		///<summary>PosValid. </summary>
		PosValid,
		///<summary>Sku. </summary>
		Sku,
		///<summary>Pack. </summary>
		Pack,
		///<summary>RegMultiple. </summary>
		RegMultiple,
		///<summary>NewItemReviewDate. </summary>
		NewItemReviewDate,
		///<summary>RegPrice. </summary>
		RegPrice,
		///<summary>RegPm. </summary>
		RegPm,
		///<summary>CurrMultiple. </summary>
		CurrMultiple,
		///<summary>CurrPrice. </summary>
		CurrPrice,
		///<summary>PrimSupplierIdAndName. </summary>
		PrimSupplierIdAndName,
		///<summary>PrimSupplierIdAndShortName. </summary>
		PrimSupplierIdAndShortName,
		///<summary>CurrPm. </summary>
		CurrPm,
		///<summary>SupplierSku. </summary>
		SupplierSku,
		///<summary>ProductStatus. </summary>
		ProductStatus,
		///<summary>ProductStatusDescription. </summary>
		ProductStatusDescription,
		///<summary>CurrMultiPriceGroup. </summary>
		CurrMultiPriceGroup,
		///<summary>SupplierId. </summary>
		SupplierId,
		///<summary>PrimContainerUpc. </summary>
		PrimContainerUpc,
		///<summary>ShipType. </summary>
		ShipType,
		///<summary>ShipTypeLongName. </summary>
		ShipTypeLongName,
		///<summary>Smi. </summary>
		Smi,
		///<summary>TaxA. </summary>
		TaxA,
		///<summary>Wic. </summary>
		Wic,
		///<summary>FoodStamp. </summary>
		FoodStamp,
		///<summary>CurrentCoupon. </summary>
		CurrentCoupon,
		///<summary>ReportingCode. </summary>
		ReportingCode,
		///<summary>QtyOnHand. </summary>
		QtyOnHand,
		///<summary>TaxE. </summary>
		TaxE,
		///<summary>TaxF. </summary>
		TaxF,
		///<summary>CurrDealPrice. </summary>
		CurrDealPrice,
		///<summary>DepositUpc. </summary>
		DepositUpc,
		///<summary>PriceRequired. </summary>
		PriceRequired,
		///<summary>WeightPriceRequired. </summary>
		WeightPriceRequired,
		///<summary>CurrentCouponPrice. </summary>
		CurrentCouponPrice,
		///<summary>QtyAllowed. </summary>
		QtyAllowed,
		///<summary>QtyRequired. </summary>
		QtyRequired,
		///<summary>User1. </summary>
		User1,
		///<summary>User2. </summary>
		User2,
		///<summary>User3. </summary>
		User3,
		///<summary>User4. </summary>
		User4,
		///<summary>UserData1. </summary>
		UserData1,
		///<summary>UserData2. </summary>
		UserData2,
		///<summary>ProductAvailableDate. </summary>
		ProductAvailableDate,
		///<summary>CasesOnHand. </summary>
		CasesOnHand,
		///<summary>Posdescription. </summary>
		Posdescription,
		///<summary>ItemLinkToDeposit. </summary>
		ItemLinkToDeposit,
		///<summary>LabelSize. </summary>
		LabelSize,
		///<summary>SectionId. </summary>
		SectionId,
		///<summary>CategoryClassDesc. </summary>
		CategoryClassDesc,
		///<summary>StatusModifiedDate. </summary>
		StatusModifiedDate,
		///<summary>LabelSizeDescription. </summary>
		LabelSizeDescription,
		///<summary>RestrictSaleHours. </summary>
		RestrictSaleHours,
		///<summary>TradingStamp. </summary>
		TradingStamp,
		///<summary>IsLabelRequested. </summary>
		IsLabelRequested,
		///<summary>WicCvv. </summary>
		WicCvv,
		///<summary>ApplyPoints. </summary>
		ApplyPoints,
		///<summary>CouponMultiple. </summary>
		CouponMultiple,
		///<summary>CouponFamilyCurrent. </summary>
		CouponFamilyCurrent,
		///<summary>CouponFamilyPrevious. </summary>
		CouponFamilyPrevious,
		///<summary>TaxB. </summary>
		TaxB,
		///<summary>TaxC. </summary>
		TaxC,
		///<summary>TaxD. </summary>
		TaxD,
		///<summary>InventoryCost. </summary>
		InventoryCost,
		///<summary>LinkCode. </summary>
		LinkCode,
		///<summary>RegDealPrice. </summary>
		RegDealPrice,
		///<summary>KeepItemMovement. </summary>
		KeepItemMovement,
		///<summary>Discountable. </summary>
		Discountable,
		///<summary>ExceptLogItemSale. </summary>
		ExceptLogItemSale,
		///<summary>Advertized. </summary>
		Advertized,
		///<summary>AuthSale. </summary>
		AuthSale,
		///<summary>AllowPrint. </summary>
		AllowPrint,
		///<summary>RegMultiPriceGroup. </summary>
		RegMultiPriceGroup,
		///<summary>PrimaryCaseCost. </summary>
		PrimaryCaseCost,
		///<summary>PrimaryUnitCost. </summary>
		PrimaryUnitCost,
		///<summary>DisplayBrand. </summary>
		DisplayBrand,
		///<summary>DisplayDescription. </summary>
		DisplayDescription,
		///<summary>DisplayComment1. </summary>
		DisplayComment1,
		///<summary>DisplayComment2. </summary>
		DisplayComment2,
		///<summary>DisplayComment3. </summary>
		DisplayComment3,
		///<summary>ItemAttribute1. </summary>
		ItemAttribute1,
		///<summary>ItemAttribute2. </summary>
		ItemAttribute2,
		///<summary>ItemAttribute3. </summary>
		ItemAttribute3,
		///<summary>ItemAttribute4. </summary>
		ItemAttribute4,
		///<summary>ItemAttribute5. </summary>
		ItemAttribute5,
		///<summary>ItemAttribute6. </summary>
		ItemAttribute6,
		///<summary>ItemAttribute7. </summary>
		ItemAttribute7,
		///<summary>ItemAttribute8. </summary>
		ItemAttribute8,
		///<summary>ItemAttribute9. </summary>
		ItemAttribute9,
		///<summary>ItemAttribute10. </summary>
		ItemAttribute10,
		///<summary>SoldAs. </summary>
		SoldAs,
		///<summary>ReviewedDate. </summary>
		ReviewedDate,
		///<summary>GroupSizeRange. </summary>
		GroupSizeRange,
		///<summary>GroupBrandName. </summary>
		GroupBrandName,
		///<summary>GroupItemDescription. </summary>
		GroupItemDescription,
		///<summary>GroupPrintQty. </summary>
		GroupPrintQty,
		///<summary>AisleName. </summary>
		AisleName,
		///<summary>AisleSort. </summary>
		AisleSort,
		///<summary>PositionName. </summary>
		PositionName,
		///<summary>PositionSort. </summary>
		PositionSort,
		///<summary>GroupComment. </summary>
		GroupComment,
		///<summary>PositionSeq. </summary>
		PositionSeq,
		///<summary>ReceiveByWeight. </summary>
		ReceiveByWeight,
		///<summary>CreateDate. </summary>
		CreateDate,
		///<summary>LabelRequestDate. </summary>
		LabelRequestDate,
		///<summary>SignRequestDate. </summary>
		SignRequestDate,
		///<summary>TerminalItemRecord. </summary>
		TerminalItemRecord,
		///<summary>QhpQualifiedHealthcareItem. </summary>
		QhpQualifiedHealthcareItem,
		///<summary>RxPrescriptionItem. </summary>
		RxPrescriptionItem,
		/// <summary>
		/// This equals the field count of ItemView. The tax fields here are not in Department's
		/// order, so TaxE and TaxF come before TaxB, TaxC and TaxD. Do not copy indexes from one
		/// enum to another.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'LabelBatchDetail'<br/><br/>
	/// </summary>
	public enum LabelBatchDetailFieldIndex
	{
		///<summary>LabelBatchId. </summary>
		LabelBatchId,
		///<summary>Upc. </summary>
		Upc,
		///<summary>BrandName. </summary>
		BrandName,
		///<summary>BrandItemDescription. </summary>
		BrandItemDescription,
		///<summary>ProductSize. </summary>
		ProductSize,
		///<summary>ProductUom. </summary>
		ProductUom,
		///<summary>NormalPrice. </summary>
		NormalPrice,
		///<summary>NormalDealQty. </summary>
		NormalDealQty,
		///<summary>NormalPerUnitPrice. </summary>
		NormalPerUnitPrice,
		///<summary>SupplierId. </summary>
		SupplierId,
		///<summary>SupplierSku. </summary>
		SupplierSku,
		///<summary>PackageSize. </summary>
		PackageSize,
		///<summary>Smi. </summary>
		Smi,
		///<summary>IsDsd. </summary>
		IsDsd,
		///<summary>IsDiscontinued. </summary>
		IsDiscontinued,
		///<summary>SoldAs. </summary>
		SoldAs,
		///<summary>DisplayBrand. </summary>
		DisplayBrand,
		///<summary>DisplayDescription. </summary>
		DisplayDescription,
		///<summary>DisplayComment1. </summary>
		DisplayComment1,
		///<summary>DisplayComment2. </summary>
		DisplayComment2,
		///<summary>DisplayComment3. </summary>
		DisplayComment3,
		///<summary>ItemAttribute1. </summary>
		ItemAttribute1,
		///<summary>ItemAttribute2. </summary>
		ItemAttribute2,
		///<summary>ItemAttribute3. </summary>
		ItemAttribute3,
		///<summary>ItemAttribute4. </summary>
		ItemAttribute4,
		///<summary>ItemAttribute5. </summary>
		ItemAttribute5,
		///<summary>ItemAttribute6. </summary>
		ItemAttribute6,
		///<summary>ItemAttribute7. </summary>
		ItemAttribute7,
		///<summary>ItemAttribute8. </summary>
		ItemAttribute8,
		///<summary>ItemAttribute9. </summary>
		ItemAttribute9,
		///<summary>ItemAttribute10. </summary>
		ItemAttribute10,
		///<summary>GroupSizeRange. </summary>
		GroupSizeRange,
		///<summary>GroupBrandName. </summary>
		GroupBrandName,
		///<summary>GroupItemDescription. </summary>
		GroupItemDescription,
		///<summary>GroupPrintQty. </summary>
		GroupPrintQty,
		///<summary>NormalFormattedPrice. </summary>
		NormalFormattedPrice,
		///<summary>PromotedFormattedPrice. </summary>
		PromotedFormattedPrice,
		///<summary>LabelSize. </summary>
		LabelSize,
		///<summary>PromotedStartDate. </summary>
		PromotedStartDate,
		///<summary>PromotedEndDate. </summary>
		PromotedEndDate,
		///<summary>PromotedSaveAmountText. </summary>
		PromotedSaveAmountText,
		///<summary>PromotedComment. </summary>
		PromotedComment,
		///<summary>FormattedUpc. </summary>
		FormattedUpc,
		///<summary>ProductStatus. </summary>
		ProductStatus,
		///<summary>ProductStatusDescription. </summary>
		ProductStatusDescription,
		///<summary>IsWic. </summary>
		IsWic,
		///<summary>AisleName. </summary>
		AisleName,
		///<summary>AisleSort. </summary>
		AisleSort,
		///<summary>PositionName. </summary>
		PositionName,
		///<summary>PositionSort. </summary>
		PositionSort,
		///<summary>GroupComment. </summary>
		GroupComment,
		///<summary>ProductSizeAndUom. </summary>
		ProductSizeAndUom,
		///<summary>SalesVelocityIndicator. </summary>
		SalesVelocityIndicator,
		///<summary>SupplierName. </summary>
		SupplierName,
		///<summary>PositionSeq. </summary>
		PositionSeq,
		///<summary>BatchId. </summary>
		BatchId,
		///<summary>IsDepositLink. </summary>
		IsDepositLink,
		///<summary>SectionId. </summary>
		SectionId,
		///<summary>DepartmentId. </summary>
		DepartmentId,
		///<summary>BatchDealQty. </summary>
		BatchDealQty,
		///<summary>BatchSpecialPrice. </summary>
		BatchSpecialPrice,
		///<summary>BatchDealPrice. </summary>
		BatchDealPrice,
		/// <summary>
		/// This equals the field count of LabelBatchDetail. Fields that share a name with ItemView,
		/// such as ItemAttribute1, have different index values here.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'LabelBatchHeader'<br/><br/>
	/// </summary>
	public enum LabelBatchHeaderFieldIndex
	{
		///<summary>LabelBatchId. </summary>
		LabelBatchId,
		///<summary>OutputType. </summary>
		OutputType,
		///<summary>CreateTime. </summary>
		CreateTime,
		///<summary>LoginName. </summary>
		LoginName,
		///<summary>Comments. </summary>
		Comments,
		///<summary>CompletedTime. </summary>
		CompletedTime,
		///<summary>CompletedLoginName. </summary>
		CompletedLoginName,
		/// <summary>
		/// This equals the field count, 7, with LabelBatchId = 0 and CompletedLoginName = 6.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'LabelReportDef'<br/><br/>
	/// </summary>
	public enum LabelReportDefFieldIndex
	{
		///<summary>OutputType. </summary>
		OutputType,
		///<summary>ReportName. </summary>
		ReportName,
		///<summary>LabelSize. </summary>
		LabelSize,
		///<summary>RowsPerPage. </summary>
		RowsPerPage,
		///<summary>ColsPerPage. </summary>
		ColsPerPage,
		///<summary>Disabled. </summary>
		Disabled,
		///<summary>ReportXml. </summary>
		ReportXml,
		/// <summary>
		/// This equals the field count, 7, with OutputType = 0 and ReportXml = 6.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'LabelType'<br/><br/>
	/// </summary>
	public enum LabelTypeFieldIndex
	{
		///<summary>LabelType. </summary>
		LabelType,
		///<summary>LabelDescription. </summary>
		LabelDescription,
		///<summary>TableName. </summary>
		TableName,
		/// <summary>
		/// This equals the field count, 3, with LabelType = 0 and TableName = 2.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'Location'<br/><br/>
	/// </summary>
	public enum LocationFieldIndex
	{
		///<summary>LocationKey. </summary>
		LocationKey,
		///<summary>LocationName. </summary>
		LocationName,
		///<summary>LocationGroupKey. </summary>
		LocationGroupKey,
		///<summary>SortKey. </summary>
		SortKey,
		///<summary>StoreId. </summary>
		StoreId,
		/// <summary>
		/// This equals the field count, 5. LocationKey = 0 and LocationGroupKey = 2 are the fields
		/// paired in LocationRelations.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'LocationGroup'<br/><br/>
	/// </summary>
	public enum LocationGroupFieldIndex
	{
		///<summary>LocationGroupKey. </summary>
		LocationGroupKey,
		///<summary>LocationGroupName. </summary>
		LocationGroupName,
		///<summary>SortKey. </summary>
		SortKey,
		///<summary>StoreId. </summary>
		StoreId,
		/// <summary>
		/// This equals the field count, 4. LocationGroupKey = 0 is the primary-key field used by
		/// LocationGroupRelations.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'LocationItem'<br/><br/>
	/// </summary>
	public enum LocationItemFieldIndex
	{
		///<summary>LocationKey. </summary>
		LocationKey,
		///<summary>Upc. </summary>
		Upc,
		///<summary>Seq. </summary>
		Seq,
		///<summary>StoreId. </summary>
		StoreId,
		/// <summary>
		/// This equals the field count, 4. LocationKey = 0 and Upc = 1 are the fields joined in
		/// LocationItemRelations.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'LocationNameMaster'<br/><br/>
	/// </summary>
	public enum LocationNameMasterFieldIndex
	{
		///<summary>Category. </summary>
		Category,
		///<summary>LocationName. </summary>
		LocationName,
		///<summary>Notes. </summary>
		Notes,
		/// <summary>
		/// This equals the field count, 3, with Category = 0 and Notes = 2.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'MaintQueue'<br/><br/>
	/// </summary>
	public enum MaintQueueFieldIndex
	{
		///<summary>RowId. </summary>
		RowId,
		///<summary>ProfileName. </summary>
		ProfileName,
		///<summary>ActionType. </summary>
		ActionType,
		///<summary>Filename. </summary>
		Filename,
		///<summary>Filesize. </summary>
		Filesize,
		///<summary>Successful. </summary>
		Successful,
		///<summary>ReceiveTime. </summary>
		ReceiveTime,
		///<summary>ProcessStartTime. </summary>
		ProcessStartTime,
		///<summary>ProcessStopTime. </summary>
		ProcessStopTime,
		/// <summary>
		/// This equals the field count, 9, with RowId = 0 and ProcessStopTime = 8.
		/// </summary>
		AmountOfFields
	}
}
