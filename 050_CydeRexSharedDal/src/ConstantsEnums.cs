namespace CydeRex.Shared.Dal
{
	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'MajorDepartment'<br/><br/>
	/// </summary>
	public enum MajorDepartmentFieldIndex
	{
		///<summary>MajorDepartmentId. </summary>
		MajorDepartmentId,
		///<summary>MajorDepartmentName. </summary>
		MajorDepartmentName,
		///<summary>MajorGrouping. </summary>
		MajorGrouping,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'MultiStoreSupplier'<br/><br/>
	/// </summary>
	public enum MultiStoreSupplierFieldIndex
	{
		///<summary>SupplierId. </summary>
		SupplierId,
		///<summary>Upc. </summary>
		Upc,
		///<summary>StoreId. </summary>
		StoreId,
		///<summary>IsPrimarySupplier. </summary>
		IsPrimarySupplier,
		///<summary>IsAuthorizedForReceiving. </summary>
		IsAuthorizedForReceiving,
		///<summary>IsAuthorizedForOrdering. </summary>
		IsAuthorizedForOrdering,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'PosQueueHeader'<br/><br/>
	/// </summary>
	public enum PosQueueHeaderFieldIndex
	{
		///<summary>HeaderKey. </summary>
		HeaderKey,
		///<summary>Priority. </summary>
		Priority,
		///<summary>SubmitTime. </summary>
		SubmitTime,
		///<summary>LoginName. </summary>
		LoginName,
		///<summary>Source. </summary>
		Source,
		///<summary>Comments. </summary>
		Comments,
		///<summary>ProcessStartTime. </summary>
		ProcessStartTime,
		///<summary>ProcessStopTime. </summary>
		ProcessStopTime,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'PosQueueItem'<br/><br/>
	/// </summary>
	public enum PosQueueItemFieldIndex
	{
		///<summary>HeaderKey. </summary>
		HeaderKey,
		///<summary>ItemPriority. </summary>
		ItemPriority,
		///<summary>Upc. </summary>
		Upc,
		///<summary>Batchid. </summary>
		Batchid,
		///<summary>ProcessStartTime. </summary>
		ProcessStartTime,
		///<summary>ProcessStopTime. </summary>
		ProcessStopTime,
		///<summary>Successful. </summary>
		Successful,
		///<summary>ProcessStatus. </summary>
		ProcessStatus,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'PriceMethod'<br/><br/>
	/// </summary>
	public enum PriceMethodFieldIndex
	{
		///<summary>PriceMethod. </summary>
		PriceMethod,
		///<summary>ItemPriceMethodDescription. </summary>
		ItemPriceMethodDescription,
		///<summary>CouponPriceMethodDescription. </summary>
		CouponPriceMethodDescription,
		///<summary>AllowForItem. </summary>
		AllowForItem,
		///<summary>AllowForPriceBatch. </summary>
		AllowForPriceBatch,
		///<summary>AllowForCoupon. </summary>
		AllowForCoupon,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'Product'<br/><br/>
	/// </summary>
	public enum ProductFieldIndex
	{
		///<summary>Upc. </summary>
		Upc,
		///<summary>ProductType. </summary>
		ProductType,
		///<summary>BrandId. </summary>
		BrandId,
		///<summary>BrandItemDescription. </summary>
		BrandItemDescription,
		///<summary>ProductStatus. </summary>
		ProductStatus,
		///<summary>StatusModifiedDate. </summary>
		StatusModifiedDate,
		///<summary>ProductAvailableDate. </summary>
		ProductAvailableDate,
		///<summary>DepartmentId. </summary>
		DepartmentId,
		///<summary>SectionId. </summary>
		SectionId,
		///<summary>ProductSize. </summary>
		ProductSize,
		///<summary>ProductUom. </summary>
		ProductUom,
		///<summary>CreateDate. </summary>
		CreateDate,
		///<summary>ReceiveByWeight. </summary>
		ReceiveByWeight,
		///<summary>NewItemReviewDate. </summary>
		NewItemReviewDate,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'ProductAudit'<br/><br/>
	/// </summary>
	public enum ProductAuditFieldIndex
	{
		///<summary>RowId. </summary>
		RowId,
		///<summary>AuditTime. </summary>
		AuditTime,
		///<summary>AuditType. </summary>
		AuditType,
		///<summary>UserName. </summary>
		UserName,
		///<summary>Source. </summary>
		Source,
		///<summary>Category. </summary>
		Category,
		///<summary>Upc. </summary>
		Upc,
		///<summary>FieldName. </summary>
		FieldName,
		///<summary>NewValue. </summary>
		NewValue,
		///<summary>OldValue. </summary>
		OldValue,
		///<summary>ExtraInfo. </summary>
		ExtraInfo,
		///<summary>StoreId. </summary>
		StoreId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'ProductBatchDetail'<br/><br/>
	/// </summary>
	public enum ProductBatchDetailFieldIndex
	{
		///<summary>Upc. </summary>
		Upc,
		///<summary>BatchId. </summary>
		BatchId,
		///<summary>BatchPriceMethod. </summary>
		BatchPriceMethod,
		///<summary>BatchDealQty. </summary>
		BatchDealQty,
		///<summary>BatchSpecialPrice. </summary>
		BatchSpecialPrice,
		///<summary>BatchDealPrice. </summary>
		BatchDealPrice,
		///<summary>BatchMultiPriceGroup. </summary>
		BatchMultiPriceGroup,
		///<summary>Advertised. </summary>
		Advertised,
		///<summary>CouponUpc. </summary>
		CouponUpc,
		///<summary>PromoCode. </summary>
		PromoCode,
		///<summary>ForcePosValid. </summary>
		ForcePosValid,
		///<summary>HasStarted. </summary>
		HasStarted,
		///<summary>HasEnded. </summary>
		HasEnded,
		///<summary>LabelBatchId. </summary>
		LabelBatchId,
		///<summary>BatchFactor. </summary>
		BatchFactor,
		///<summary>BatchFactorType. </summary>
		BatchFactorType,
		///<summary>BatchFactorAmount. </summary>
		BatchFactorAmount,
		///<summary>PriceSetNumber. </summary>
		PriceSetNumber,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'ProductBatchHeader'<br/><br/>
	/// </summary>
	public enum ProductBatchHeaderFieldIndex
	{
		///<summary>BatchId. </summary>
		BatchId,
		///<summary>StoreId. </summary>
		StoreId,
		///<summary>ProductBatchTypeId. </summary>
		ProductBatchTypeId,
		///<summary>StartDate. </summary>
		StartDate,
		///<summary>EndDate. </summary>
		EndDate,
		///<summary>Description. </summary>
		Description,
		///<summary>Sent. </summary>
		Sent,
		///<summary>DateSent. </summary>
		DateSent,
		///<summary>ShowInProcessItemUpdates. </summary>
		ShowInProcessItemUpdates,
		///<summary>IsReadOnly. </summary>
		IsReadOnly,
		///<summary>DateSentToRcp. </summary>
		DateSentToRcp,
		///<summary>ReleasedTime. </summary>
		ReleasedTime,
		///<summary>CreateTime. </summary>
		CreateTime,
		///<summary>LastChangeTime. </summary>
		LastChangeTime,
		///<summary>AutoApplyOnTime. </summary>
		AutoApplyOnTime,
		///<summary>AutoApplyOnSentTime. </summary>
		AutoApplyOnSentTime,
		///<summary>AutoApplyOffTime. </summary>
		AutoApplyOffTime,
		///<summary>AutoApplyOffSentTime. </summary>
		AutoApplyOffSentTime,
		///<summary>HqNotes. </summary>
		HqNotes,
		///<summary>StoreNotes. </summary>
		StoreNotes,
		///<summary>PriceCreateId. </summary>
		PriceCreateId,
		///<summary>AdDescription. </summary>
		AdDescription,
		///<summary>PageDescription. </summary>
		PageDescription,
		///<summary>ReleasedId. </summary>
		ReleasedId,
		///<summary>CreateId. </summary>
		CreateId,
		///<summary>ModifyTime. </summary>
		ModifyTime,
		///<summary>ModifyId. </summary>
		ModifyId,
		///<summary>IsCheetoAd. </summary>
		IsCheetoAd,
		///<summary>AdTemplateId. </summary>
		AdTemplateId,
		///<summary>AdSourceId. </summary>
		AdSourceId,
		///<summary>BudgetPricingStrategy. </summary>
		BudgetPricingStrategy,
		///<summary>BatchStatus. </summary>
		BatchStatus,
		///<summary>DisableExceptionProcessing. </summary>
		DisableExceptionProcessing,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'ProductBatchLog'<br/><br/>
	/// </summary>
	public enum ProductBatchLogFieldIndex
	{
		///<summary>RowId. </summary>
		RowId,
		///<summary>BatchId. </summary>
		BatchId,
		///<summary>LogTime. </summary>
		LogTime,
		///<summary>UserName. </summary>
		UserName,
		///<summary>Source. </summary>
		Source,
		///<summary>Message. </summary>
		Message,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'ProductBatchStatus'<br/><br/>
	/// </summary>
	public enum ProductBatchStatusFieldIndex
	{
		///<summary>BatchStatusId. </summary>
		BatchStatusId,
		///<summary>BatchStatusDescription. </summary>
		BatchStatusDescription,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'ProductBatchStore'<br/><br/>
	/// </summary>
	public enum ProductBatchStoreFieldIndex
	{
		///<summary>BatchId. </summary>
		BatchId,
		///<summary>StoreId. </summary>
		StoreId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'ProductBatchType'<br/><br/>
	/// </summary>
	public enum ProductBatchTypeFieldIndex
	{
		///<summary>ProductBatchTypeId. </summary>
		ProductBatchTypeId,
		///<summary>TypeName. </summary>
		TypeName,
		///<summary>GroupName. </summary>
		GroupName,
		///<summary>AffectsPricing. </summary>
		AffectsPricing,
		///<summary>Priority. </summary>
		Priority,
		///<summary>IsPromoted. </summary>
		IsPromoted,
		///<summary>IsDisabled. </summary>
		IsDisabled,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'ProductCostAdjustment'<br/><br/>
	/// </summary>
	public enum ProductCostAdjustmentFieldIndex
	{
		///<summary>RowId. </summary>
		RowId,
		///<summary>Upc. </summary>
		Upc,
		///<summary>StartDate. </summary>
		StartDate,
		///<summary>EndDate. </summary>
		EndDate,
		///<summary>Amount. </summary>
		Amount,
		///<summary>InflationFactor. </summary>
		InflationFactor,
		///<summary>CostAdjustmentType. </summary>
		CostAdjustmentType,
		///<summary>GroupCode. </summary>
		GroupCode,
		///<summary>CreateDateTime. </summary>
		CreateDateTime,
		///<summary>ChangeDateTime. </summary>
		ChangeDateTime,
		///<summary>BatchId. </summary>
		BatchId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'ProductMarkup'<br/><br/>
	/// </summary>
	public enum ProductMarkupFieldIndex
	{
		///<summary>MarkupId. </summary>
		MarkupId,
		///<summary>MarkupDescription. </summary>
		MarkupDescription,
		///<summary>MarkupAmount. </summary>
		MarkupAmount,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'ProductPrice'<br/><br/>
	/// </summary>
	public enum ProductPriceFieldIndex
	{
		///<summary>PriceType. </summary>
		PriceType,
		///<summary>StoreId. </summary>
		StoreId,
		///<summary>Upc. </summary>
		Upc,
		///<summary>Price. </summary>
		Price,
		///<summary>PriceMethod. </summary>
		PriceMethod,
		///<summary>MultiPriceGroup. </summary>
		MultiPriceGroup,
		///<summary>DealType. </summary>
		DealType,
		///<summary>DealQty. </summary>
		DealQty,
		///<summary>DealPrice. </summary>
		DealPrice,
		///<summary>PriceMult. </summary>
		PriceMult,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'ProductSign'<br/><br/>
	/// </summary>
	public enum ProductSignFieldIndex
	{
		///<summary>Upc. </summary>
		Upc,
		///<summary>ReviewedDate. </summary>
		ReviewedDate,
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
		///<summary>GroupComment. </summary>
		GroupComment,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'ProductStatus'<br/><br/>
	/// </summary>
	public enum ProductStatusFieldIndex
	{
		///<summary>ProductStatus. </summary>
		ProductStatus,
		///<summary>ProductStatusDescription. </summary>
		ProductStatusDescription,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'ProductStore'<br/><br/>
	/// </summary>
	public enum ProductStoreFieldIndex
	{
		///<summary>StoreId. </summary>
		StoreId,
		///<summary>Upc. </summary>
		Upc,
		///<summary>MarkUpId. </summary>
		MarkUpId,
		///<summary>DepositUpc. </summary>
		DepositUpc,
		///<summary>CouponUpc. </summary>
		CouponUpc,
		///<summary>QtyOnHand. </summary>
		QtyOnHand,
		///<summary>QtyOnOrder. </summary>
		QtyOnOrder,
		///<summary>ReportingCode. </summary>
		ReportingCode,
		///<summary>InventoryCost. </summary>
		InventoryCost,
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
		///<summary>LabelSize. </summary>
		LabelSize,
		///<summary>Posvalid. </summary>
		Posvalid,
		///<summary>LabelRequestDate. </summary>
		LabelRequestDate,
		///<summary>SignRequestDate. </summary>
		SignRequestDate,
		///<summary>QhpQualifiedHealthcareItem. </summary>
		QhpQualifiedHealthcareItem,
		///<summary>RxPrescriptionItem. </summary>
		RxPrescriptionItem,
		///<summary>WicCvv. </summary>
		WicCvv,
		///<summary>NewItemReviewDate. </summary>
		NewItemReviewDate,
		///<summary>LabelRequestUser. </summary>
		LabelRequestUser,
		///<summary>SignRequestUser. </summary>
		SignRequestUser,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'ProductTag'<br/><br/>
	/// </summary>
	public enum ProductTagFieldIndex
	{
		///<summary>TagId. </summary>
		TagId,
		///<summary>Upc. </summary>
		Upc,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'ProductType'<br/><br/>
	/// </summary>
	public enum ProductTypeFieldIndex
	{
		///<summary>ProductType. </summary>
		ProductType,
		///<summary>ProductTypeDescription. </summary>
		ProductTypeDescription,
		///<summary>IncludeInSales. </summary>
		IncludeInSales,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'ProductXref'<br/><br/>
	/// </summary>
	public enum ProductXrefFieldIndex
	{
		///<summary>Upc. </summary>
		Upc,
		///<summary>ProductSize. </summary>
		ProductSize,
		///<summary>ProductUom. </summary>
		ProductUom,
		///<summary>BrandName. </summary>
		BrandName,
		///<summary>BrandItemDescription. </summary>
		BrandItemDescription,
		///<summary>OrdDescription. </summary>
		OrdDescription,
		///<summary>SectionId. </summary>
		SectionId,
		///<summary>ProductAvailableDate. </summary>
		ProductAvailableDate,
		///<summary>ProductStatus. </summary>
		ProductStatus,
		///<summary>StatusModifiedDate. </summary>
		StatusModifiedDate,
		///<summary>SupplierId. </summary>
		SupplierId,
		///<summary>SupplierSku. </summary>
		SupplierSku,
		///<summary>PackageSize. </summary>
		PackageSize,
		///<summary>ProductCost. </summary>
		ProductCost,
		///<summary>CaseWeight. </summary>
		CaseWeight,
		///<summary>CaseUpc. </summary>
		CaseUpc,
		///<summary>Smi. </summary>
		Smi,
		///<summary>Fac. </summary>
		Fac,
		///<summary>Pri. </summary>
		Pri,
		///<summary>ShipType. </summary>
		ShipType,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'ReceiveDetail'<br/><br/>
	/// </summary>
	public enum ReceiveDetailFieldIndex
	{
		///<summary>ReceiveId. </summary>
		ReceiveId,
		///<summary>ReceiveItemId. </summary>
		ReceiveItemId,
		///<summary>ReceiveStoreId. </summary>
		ReceiveStoreId,
		///<summary>Upc. </summary>
		Upc,
		///<summary>Pack. </summary>
		Pack,
		///<summary>ReceivedUnit. </summary>
		ReceivedUnit,
		///<summary>ReceivedCost. </summary>
		ReceivedCost,
		///<summary>ReceivedWeight. </summary>
		ReceivedWeight,
		///<summary>ExtendedCost. </summary>
		ExtendedCost,
		///<summary>DealType. </summary>
		DealType,
		///<summary>AllowanceAmount. </summary>
		AllowanceAmount,
		///<summary>DealAmount. </summary>
		DealAmount,
		///<summary>ChargeType. </summary>
		ChargeType,
		///<summary>ChargeAmount. </summary>
		ChargeAmount,
		///<summary>OriginalCost. </summary>
		OriginalCost,
		///<summary>DealAllowanceType. </summary>
		DealAllowanceType,
		///<summary>LowestPrice. </summary>
		LowestPrice,
		///<summary>RegularUnitPrice. </summary>
		RegularUnitPrice,
		///<summary>MarkupCost. </summary>
		MarkupCost,
		///<summary>DepartmentId. </summary>
		DepartmentId,
		///<summary>IsContainer. </summary>
		IsContainer,
		///<summary>ReceivedFreeUnit. </summary>
		ReceivedFreeUnit,
		///<summary>ReceivedFreeWeight. </summary>
		ReceivedFreeWeight,
		///<summary>ContainerUpc. </summary>
		ContainerUpc,
		///<summary>NofDescription. </summary>
		NofDescription,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'ReceiveHeader'<br/><br/>
	/// </summary>
	public enum ReceiveHeaderFieldIndex
	{
		///<summary>ReceiveId. </summary>
		ReceiveId,
		///<summary>ReceiveStoreId. </summary>
		ReceiveStoreId,
		///<summary>ReceiveDate. </summary>
		ReceiveDate,
		///<summary>Ponumber. </summary>
		Ponumber,
		///<summary>InvoiceNumber. </summary>
		InvoiceNumber,
		///<summary>InvoiceDate. </summary>
		InvoiceDate,
		///<summary>SupplierId. </summary>
		SupplierId,
		///<summary>DocType. </summary>
		DocType,
		///<summary>DocStatus. </summary>
		DocStatus,
		///<summary>TotalCase. </summary>
		TotalCase,
		///<summary>TotalUnit. </summary>
		TotalUnit,
		///<summary>TotalCost. </summary>
		TotalCost,
		///<summary>TotalWeight. </summary>
		TotalWeight,
		///<summary>SupplierCase. </summary>
		SupplierCase,
		///<summary>SupplierCost. </summary>
		SupplierCost,
		///<summary>SupplierUnits. </summary>
		SupplierUnits,
		///<summary>SupplierWeight. </summary>
		SupplierWeight,
		///<summary>DealType. </summary>
		DealType,
		///<summary>DealAmount. </summary>
		DealAmount,
		///<summary>ChargeType. </summary>
		ChargeType,
		///<summary>ChargeAmount. </summary>
		ChargeAmount,
		///<summary>DepartmentId. </summary>
		DepartmentId,
		///<summary>ReturnTotalUnits. </summary>
		ReturnTotalUnits,
		///<summary>ReturnTotalWeight. </summary>
		ReturnTotalWeight,
		///<summary>SuppReturnTotalUnits. </summary>
		SuppReturnTotalUnits,
		///<summary>SuppReturnTotalWght. </summary>
		SuppReturnTotalWght,
		///<summary>Note. </summary>
		Note,
		///<summary>IsTotalsOnly. </summary>
		IsTotalsOnly,
		///<summary>SwVersion. </summary>
		SwVersion,
		///<summary>ExportStatus. </summary>
		ExportStatus,
		///<summary>ExportCount. </summary>
		ExportCount,
		///<summary>ExportTime. </summary>
		ExportTime,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'ReceivingDocStatus'<br/><br/>
	/// </summary>
	public enum ReceivingDocStatusFieldIndex
	{
		///<summary>DocStatus. </summary>
		DocStatus,
		///<summary>Description. </summary>
		Description,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'ReceivingDocType'<br/><br/>
	/// </summary>
	public enum ReceivingDocTypeFieldIndex
	{
		///<summary>DocType. </summary>
		DocType,
		///<summary>Description. </summary>
		Description,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'Register4680'<br/><br/>
	/// </summary>
	public enum Register4680FieldIndex
	{
		///<summary>Upc. </summary>
		Upc,
		///<summary>Posdescription. </summary>
		Posdescription,
		///<summary>Advertized. </summary>
		Advertized,
		///<summary>KeepItemMovement. </summary>
		KeepItemMovement,
		///<summary>PriceRequired. </summary>
		PriceRequired,
		///<summary>WeightPriceRequired. </summary>
		WeightPriceRequired,
		///<summary>CouponFamilyCurrent. </summary>
		CouponFamilyCurrent,
		///<summary>CouponFamilyPrevious. </summary>
		CouponFamilyPrevious,
		///<summary>Discountable. </summary>
		Discountable,
		///<summary>CouponMultiple. </summary>
		CouponMultiple,
		///<summary>ExceptLogItemSale. </summary>
		ExceptLogItemSale,
		///<summary>QtyAllowed. </summary>
		QtyAllowed,
		///<summary>QtyRequired. </summary>
		QtyRequired,
		///<summary>AuthSale. </summary>
		AuthSale,
		///<summary>RestrictSaleHours. </summary>
		RestrictSaleHours,
		///<summary>TerminalItemRecord. </summary>
		TerminalItemRecord,
		///<summary>AllowPrint. </summary>
		AllowPrint,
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
		///<summary>ApplyPoints. </summary>
		ApplyPoints,
		///<summary>LinkCode. </summary>
		LinkCode,
		///<summary>ItemLinkToDeposit. </summary>
		ItemLinkToDeposit,
		///<summary>StoreId. </summary>
		StoreId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'ReportQueue'<br/><br/>
	/// </summary>
	public enum ReportQueueFieldIndex
	{
		///<summary>RowId. </summary>
		RowId,
		///<summary>ReportType. </summary>
		ReportType,
		///<summary>PrinterName. </summary>
		PrinterName,
		///<summary>NumberOfCopies. </summary>
		NumberOfCopies,
		///<summary>Args. </summary>
		Args,
		///<summary>SubmitTime. </summary>
		SubmitTime,
		///<summary>SubmitUser. </summary>
		SubmitUser,
		///<summary>StartPrintTime. </summary>
		StartPrintTime,
		///<summary>EndPrintTime. </summary>
		EndPrintTime,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'ReturnDetail'<br/><br/>
	/// </summary>
	public enum ReturnDetailFieldIndex
	{
		///<summary>ReceiveId. </summary>
		ReceiveId,
		///<summary>ReturnItemId. </summary>
		ReturnItemId,
		///<summary>ReceiveStoreId. </summary>
		ReceiveStoreId,
		///<summary>Upc. </summary>
		Upc,
		///<summary>ReturnUnit. </summary>
		ReturnUnit,
		///<summary>ReturnCost. </summary>
		ReturnCost,
		///<summary>ReturnWeight. </summary>
		ReturnWeight,
		///<summary>ExtendedCost. </summary>
		ExtendedCost,
		///<summary>OriginalCost. </summary>
		OriginalCost,
		///<summary>LowestPrice. </summary>
		LowestPrice,
		///<summary>RegularUnitPrice. </summary>
		RegularUnitPrice,
		///<summary>DepartmentId. </summary>
		DepartmentId,
		///<summary>NofDescription. </summary>
		NofDescription,
		///<summary>Pack. </summary>
		Pack,
		///<summary>IsContainer. </summary>
		IsContainer,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'ShipTypeMaster'<br/><br/>
	/// </summary>
	public enum ShipTypeMasterFieldIndex
	{
		///<summary>ShipType. </summary>
		ShipType,
		///<summary>LongName. </summary>
		LongName,
		///<summary>Comments. </summary>
		Comments,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'StoreConfig'<br/><br/>
	/// </summary>
	public enum StoreConfigFieldIndex
	{
		///<summary>StoreId. </summary>
		StoreId,
		///<summary>StoreName. </summary>
		StoreName,
		///<summary>StoreAddress1. </summary>
		StoreAddress1,
		///<summary>StoreAddress2. </summary>
		StoreAddress2,
		///<summary>StoreCity. </summary>
		StoreCity,
		///<summary>StoreState. </summary>
		StoreState,
		///<summary>StoreZip. </summary>
		StoreZip,
		///<summary>BillAddress1. </summary>
		BillAddress1,
		///<summary>BillAddress2. </summary>
		BillAddress2,
		///<summary>BillCity. </summary>
		BillCity,
		///<summary>BillState. </summary>
		BillState,
		///<summary>BillZip. </summary>
		BillZip,
		///<summary>ShipAddress1. </summary>
		ShipAddress1,
		///<summary>ShipAddress2. </summary>
		ShipAddress2,
		///<summary>ShipCity. </summary>
		ShipCity,
		///<summary>ShipState. </summary>
		ShipState,
		///<summary>ShipZip. </summary>
		ShipZip,
		///<summary>MaxCashBack. </summary>
		MaxCashBack,
		///<summary>AmtDaysNoMove. </summary>
		AmtDaysNoMove,
		///<summary>ToleranceType. </summary>
		ToleranceType,
		///<summary>ToleranceAmount. </summary>
		ToleranceAmount,
		///<summary>ToleranceQtyType. </summary>
		ToleranceQtyType,
		///<summary>ToleranceQtyAmount. </summary>
		ToleranceQtyAmount,
		///<summary>ReceiveOption. </summary>
		ReceiveOption,
		///<summary>CanWriteGeneralLedger. </summary>
		CanWriteGeneralLedger,
		///<summary>OrderSequence. </summary>
		OrderSequence,
		///<summary>HandHeldDisplay. </summary>
		HandHeldDisplay,
		///<summary>LastSilfileNumber. </summary>
		LastSilfileNumber,
		///<summary>DefaultSilid. </summary>
		DefaultSilid,
		///<summary>DefaultSildest. </summary>
		DefaultSildest,
		///<summary>AutoAcceptFcost. </summary>
		AutoAcceptFcost,
		///<summary>AutoAcceptAllow. </summary>
		AutoAcceptAllow,
		///<summary>AutoAcceptCompet. </summary>
		AutoAcceptCompet,
		///<summary>AutoAcceptCostBreak. </summary>
		AutoAcceptCostBreak,
		///<summary>AutoAcceptFprice. </summary>
		AutoAcceptFprice,
		///<summary>AutoAcceptFsprice. </summary>
		AutoAcceptFsprice,
		///<summary>AllNewItems. </summary>
		AllNewItems,
		///<summary>ItemStatus. </summary>
		ItemStatus,
		///<summary>Pack. </summary>
		Pack,
		///<summary>SupplierSku. </summary>
		SupplierSku,
		///<summary>AutoLowerUpc. </summary>
		AutoLowerUpc,
		///<summary>AutoUpperUpc. </summary>
		AutoUpperUpc,
		///<summary>VersionId. </summary>
		VersionId,
		///<summary>SoftwareVersion. </summary>
		SoftwareVersion,
		///<summary>PhysicalHostName. </summary>
		PhysicalHostName,
		///<summary>ServiceEndpoint. </summary>
		ServiceEndpoint,
		///<summary>IbmPosIpAddr. </summary>
		IbmPosIpAddr,
		///<summary>IbmPosFtpUid. </summary>
		IbmPosFtpUid,
		///<summary>IbmPosFtpPwd. </summary>
		IbmPosFtpPwd,
		///<summary>IbmPosFtpTlogPath. </summary>
		IbmPosFtpTlogPath,
		///<summary>IbmPosFtpTlogFilespec. </summary>
		IbmPosFtpTlogFilespec,
		///<summary>ConnectString. </summary>
		ConnectString,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'Supplier'<br/><br/>
	/// </summary>
	public enum SupplierFieldIndex
	{
		///<summary>SupplierId. </summary>
		SupplierId,
		///<summary>SupplierName. </summary>
		SupplierName,
		///<summary>SupplierAddress1. </summary>
		SupplierAddress1,
		///<summary>SupplierAddress2. </summary>
		SupplierAddress2,
		///<summary>SupplierCity. </summary>
		SupplierCity,
		///<summary>SupplierState. </summary>
		SupplierState,
		///<summary>SupplierZip. </summary>
		SupplierZip,
		///<summary>SupplierPhone. </summary>
		SupplierPhone,
		///<summary>SupplierFax. </summary>
		SupplierFax,
		///<summary>SupplierModem. </summary>
		SupplierModem,
		///<summary>SupplierContact. </summary>
		SupplierContact,
		///<summary>OrderSendProgram. </summary>
		OrderSendProgram,
		///<summary>SupplierPhone2. </summary>
		SupplierPhone2,
		///<summary>SupplierPhone3. </summary>
		SupplierPhone3,
		///<summary>IsActive. </summary>
		IsActive,
		///<summary>IsHighRisk. </summary>
		IsHighRisk,
		///<summary>IsTotalsOnly. </summary>
		IsTotalsOnly,
		///<summary>IsAutoReconcile. </summary>
		IsAutoReconcile,
		///<summary>IsApExport. </summary>
		IsApExport,
		///<summary>IsDsd. </summary>
		IsDsd,
		///<summary>Notes. </summary>
		Notes,
		///<summary>TotalsOnlyMarkupAmount. </summary>
		TotalsOnlyMarkupAmount,
		///<summary>IsAuthorizedForReceiving. </summary>
		IsAuthorizedForReceiving,
		///<summary>IsAuthorizedForOrdering. </summary>
		IsAuthorizedForOrdering,
		///<summary>InvoiceToleranceValue. </summary>
		InvoiceToleranceValue,
		///<summary>InvoiceTolerancePercent. </summary>
		InvoiceTolerancePercent,
		///<summary>InvoiceToleranceType. </summary>
		InvoiceToleranceType,
		///<summary>DunsId. </summary>
		DunsId,
		///<summary>SupplierShortName. </summary>
		SupplierShortName,
		///<summary>AllowAdjustCostDuringReceiving. </summary>
		AllowAdjustCostDuringReceiving,
		///<summary>AllowAdjustCostDuringReconciliation. </summary>
		AllowAdjustCostDuringReconciliation,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'SupplierProduct'<br/><br/>
	/// </summary>
	public enum SupplierProductFieldIndex
	{
		///<summary>SupplierId. </summary>
		SupplierId,
		///<summary>Upc. </summary>
		Upc,
		///<summary>ProductCost. </summary>
		ProductCost,
		///<summary>PackageSize. </summary>
		PackageSize,
		///<summary>ContainerCost. </summary>
		ContainerCost,
		///<summary>ContainerUpc. </summary>
		ContainerUpc,
		///<summary>CaseUpc. </summary>
		CaseUpc,
		///<summary>SupplierSku. </summary>
		SupplierSku,
		///<summary>Msrp. </summary>
		Msrp,
		///<summary>PackMsrp. </summary>
		PackMsrp,
		///<summary>PackMsrpQty. </summary>
		PackMsrpQty,
		///<summary>MarkupId. </summary>
		MarkupId,
		///<summary>CaseWeight. </summary>
		CaseWeight,
		///<summary>Smi. </summary>
		Smi,
		///<summary>ShipType. </summary>
		ShipType,
		///<summary>IsAuthorizedForReceiving. </summary>
		IsAuthorizedForReceiving,
		///<summary>IsAuthorizedForOrdering. </summary>
		IsAuthorizedForOrdering,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'SupplierSchedule'<br/><br/>
	/// </summary>
	public enum SupplierScheduleFieldIndex
	{
		///<summary>SupplierId. </summary>
		SupplierId,
		///<summary>StoreId. </summary>
		StoreId,
		///<summary>DeliveryDate. </summary>
		DeliveryDate,
		///<summary>DeliverySuffix. </summary>
		DeliverySuffix,
		///<summary>OrderDueDate. </summary>
		OrderDueDate,
		///<summary>OrderBillDate. </summary>
		OrderBillDate,
		///<summary>OrderFacilityDate. </summary>
		OrderFacilityDate,
		///<summary>OrderDepartDate. </summary>
		OrderDepartDate,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'Tag'<br/><br/>
	/// </summary>
	public enum TagFieldIndex
	{
		///<summary>TagId. </summary>
		TagId,
		///<summary>TagName. </summary>
		TagName,
		///<summary>TagGroup. </summary>
		TagGroup,
		///<summary>UseForPricing. </summary>
		UseForPricing,
		///<summary>UseForAllowance. </summary>
		UseForAllowance,
		///<summary>UseForCostBatch. </summary>
		UseForCostBatch,
		///<summary>IsActive. </summary>
		IsActive,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'UnitOfMeasure'<br/><br/>
	/// </summary>
	public enum UnitOfMeasureFieldIndex
	{
		///<summary>Uomcode. </summary>
		Uomcode,
		///<summary>Uomdescription. </summary>
		Uomdescription,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'WorkArea'<br/><br/>
	/// </summary>
	public enum WorkAreaFieldIndex
	{
		///<summary>WaId. </summary>
		WaId,
		///<summary>ImportFilename. </summary>
		ImportFilename,
		///<summary>ImportDate. </summary>
		ImportDate,
		///<summary>Status. </summary>
		Status,
		///<summary>Comments. </summary>
		Comments,
		///<summary>LastStatusChangeDate. </summary>
		LastStatusChangeDate,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'WorkAreaChangeItem'<br/><br/>
	/// </summary>
	public enum WorkAreaChangeItemFieldIndex
	{
		///<summary>WaId. </summary>
		WaId,
		///<summary>RowId. </summary>
		RowId,
		///<summary>SkipRow. </summary>
		SkipRow,
		///<summary>RowProcessDate. </summary>
		RowProcessDate,
		///<summary>RowProcessMsg. </summary>
		RowProcessMsg,
		///<summary>Upc. </summary>
		Upc,
		///<summary>NewCost. </summary>
		NewCost,
		///<summary>NewSrp. </summary>
		NewSrp,
		///<summary>EffectiveDate. </summary>
		EffectiveDate,
		///<summary>DiscoDate. </summary>
		DiscoDate,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'WorkAreaChangeItemStore'<br/><br/>
	/// </summary>
	public enum WorkAreaChangeItemStoreFieldIndex
	{
		///<summary>WaId. </summary>
		WaId,
		///<summary>WaChangeItemRowId. </summary>
		WaChangeItemRowId,
		///<summary>StoreId. </summary>
		StoreId,
		///<summary>RowId. </summary>
		RowId,
		///<summary>NewPrice. </summary>
		NewPrice,
		///<summary>RowProcessDate. </summary>
		RowProcessDate,
		///<summary>RowProcessMsg. </summary>
		RowProcessMsg,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'WorkAreaNewAllowance'<br/><br/>
	/// </summary>
	public enum WorkAreaNewAllowanceFieldIndex
	{
		///<summary>WaId. </summary>
		WaId,
		///<summary>RowId. </summary>
		RowId,
		///<summary>SkipRow. </summary>
		SkipRow,
		///<summary>RowProcessDate. </summary>
		RowProcessDate,
		///<summary>RowProcessMsg. </summary>
		RowProcessMsg,
		///<summary>EffectiveDate. </summary>
		EffectiveDate,
		///<summary>ExpirationDate. </summary>
		ExpirationDate,
		///<summary>Upc. </summary>
		Upc,
		///<summary>AllowanceAmount. </summary>
		AllowanceAmount,
		///<summary>AllowanceType. </summary>
		AllowanceType,
		///<summary>AllowanceThreshold. </summary>
		AllowanceThreshold,
		///<summary>GroupCode. </summary>
		GroupCode,
		///<summary>Description. </summary>
		Description,
		///<summary>NewRetail. </summary>
		NewRetail,
		///<summary>Coupon. </summary>
		Coupon,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'WorkAreaNewItem'<br/><br/>
	/// </summary>
	public enum WorkAreaNewItemFieldIndex
	{
		///<summary>WaId. </summary>
		WaId,
		///<summary>RowId. </summary>
		RowId,
		///<summary>SkipRow. </summary>
		SkipRow,
		///<summary>RowProcessDate. </summary>
		RowProcessDate,
		///<summary>RowProcessMsg. </summary>
		RowProcessMsg,
		///<summary>Upc. </summary>
		Upc,
		///<summary>BrandName. </summary>
		BrandName,
		///<summary>Description. </summary>
		Description,
		///<summary>ProductSize. </summary>
		ProductSize,
		///<summary>ProductUom. </summary>
		ProductUom,
		///<summary>Pack. </summary>
		Pack,
		///<summary>Cost. </summary>
		Cost,
		///<summary>Srp. </summary>
		Srp,
		///<summary>EffectiveDate. </summary>
		EffectiveDate,
		///<summary>SuggestedPosDepartment. </summary>
		SuggestedPosDepartment,
		///<summary>ReplacesUpc. </summary>
		ReplacesUpc,
		///<summary>Comments. </summary>
		Comments,
		///<summary>Sku. </summary>
		Sku,
		///<summary>PosDescription. </summary>
		PosDescription,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Enum definition for all the typed view types defined in the namespace CydeRex.Shared.Dal.</summary>
	public enum TypedViewType
	{
		/// <summary>Member of the enum which represents the typed view of type 'ItemView'.</summary>
		ItemViewTypedView,
		/// <summary>Member of the enum which represents the typed view of type 'ProductBatchHeaderView'.</summary>
		ProductBatchHeaderViewTypedView,
		/// <summary>Member of the enum which represents the typed view of type 'ReceiveheaderView'.</summary>
		ReceiveheaderViewTypedView
	}
}

namespace CydeRex.Shared.Dal.HelperClasses
{
	/// <summary>
	/// Enum which defines the field indices for the fields in a typed view of type 'ProductBatchHeaderView'<br/><br/>
	/// </summary>
	public enum ProductBatchHeaderViewFieldIndex
	{
		///<summary>BatchId. </summary>
		BatchId,
		///<summary>StoreId. </summary>
		StoreId,
		///<summary>StoreCount. </summary>
		StoreCount,
		///<summary>ProductBatchTypeId. </summary>
		ProductBatchTypeId,
		///<summary>TypeName. </summary>
		TypeName,
		///<summary>GroupName. </summary>
		GroupName,
		///<summary>AffectsPricing. </summary>
		AffectsPricing,
		///<summary>Priority. </summary>
		Priority,
		///<summary>StartDate. </summary>
		StartDate,
		///<summary>EndDate. </summary>
		EndDate,
		///<summary>Description. </summary>
		Description,
		///<summary>Sent. </summary>
		Sent,
		///<summary>DateSent. </summary>
		DateSent,
		///<summary>ShowInProcessItemUpdates. </summary>
		ShowInProcessItemUpdates,
		///<summary>DateSentToRcp. </summary>
		DateSentToRcp,
		///<summary>ReleasedTime. </summary>
		ReleasedTime,
		///<summary>CreateTime. </summary>
		CreateTime,
		///<summary>LastChangeTime. </summary>
		LastChangeTime,
		///<summary>AutoApplyOnTime. </summary>
		AutoApplyOnTime,
		///<summary>AutoApplyOnSentTime. </summary>
		AutoApplyOnSentTime,
		///<summary>AutoApplyOffTime. </summary>
		AutoApplyOffTime,
		///<summary>AutoApplyOffSentTime. </summary>
		AutoApplyOffSentTime,
		///<summary>IsReadOnly. </summary>
		IsReadOnly,
		///<summary>BatchStatusId. </summary>
		BatchStatusId,
		///<summary>ItemCount. </summary>
		ItemCount,
		///<summary>UnappliedItemCount. </summary>
		UnappliedItemCount,
		///<summary>AppliedItemCount. </summary>
		AppliedItemCount,
		///<summary>DaysSinceAutoApplyOnTime. </summary>
		DaysSinceAutoApplyOnTime,
		///<summary>MinutesSinceAutoApplyOnTime. </summary>
		MinutesSinceAutoApplyOnTime,
		///<summary>SecondsSinceAutoApplyOnTime. </summary>
		SecondsSinceAutoApplyOnTime,
		///<summary>DaysSinceAutoApplyOffTime. </summary>
		DaysSinceAutoApplyOffTime,
		///<summary>MinutesSinceAutoApplyOffTime. </summary>
		MinutesSinceAutoApplyOffTime,
		///<summary>SecondsSinceAutoApplyOffTime. </summary>
		SecondsSinceAutoApplyOffTime,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in a typed view of type 'ReceiveheaderView'<br/><br/>
	/// </summary>
	public enum ReceiveheaderViewFieldIndex
	{
		///<summary>ReceiveId. </summary>
		ReceiveId,
		///<summary>ReceiveStoreId. </summary>
		ReceiveStoreId,
		///<summary>DocStatus. </summary>
		DocStatus,
		///<summary>DocStatusDescription. </summary>
		DocStatusDescription,
		///<summary>DocType. </summary>
		DocType,
		///<summary>DocTypeDescription. </summary>
		DocTypeDescription,
		///<summary>ReceiveItemCount. </summary>
		ReceiveItemCount,
		///<summary>ReturnItemCount. </summary>
		ReturnItemCount,
		///<summary>ReceiveDate. </summary>
		ReceiveDate,
		///<summary>InvoiceDate. </summary>
		InvoiceDate,
		///<summary>DepartmentId. </summary>
		DepartmentId,
		///<summary>DepartmentName. </summary>
		DepartmentName,
		///<summary>SupplierId. </summary>
		SupplierId,
		///<summary>SupplierName. </summary>
		SupplierName,
		///<summary>SupplierShortName. </summary>
		SupplierShortName,
		///<summary>InvoiceNumber. </summary>
		InvoiceNumber,
		///<summary>PoNumber. </summary>
		PoNumber,
		///<summary>SupplierCost. </summary>
		SupplierCost,
		///<summary>TotalCost. </summary>
		TotalCost,
		///<summary>ExtendedCost. </summary>
		ExtendedCost,
		///<summary>SupplierCase. </summary>
		SupplierCase,
		///<summary>SupplierUnits. </summary>
		SupplierUnits,
		///<summary>SupplierWeight. </summary>
		SupplierWeight,
		///<summary>TotalCase. </summary>
		TotalCase,
		///<summary>TotalUnit. </summary>
		TotalUnit,
		///<summary>TotalWeight. </summary>
		TotalWeight,
		///<summary>ReturnTotalUnits. </summary>
		ReturnTotalUnits,
		///<summary>ReturnTotalWeight. </summary>
		ReturnTotalWeight,
		///<summary>SuppReturnTotalUnits. </summary>
		SuppReturnTotalUnits,
		///<summary>SuppReturnTotalWght. </summary>
		SuppReturnTotalWght,
		///<summary>Note. </summary>
		Note,
		///<summary>ExportStatus. </summary>
		ExportStatus,
		///<summary>ExportTime. </summary>
		ExportTime,
		///<summary>ExportCount. </summary>
		ExportCount,
		///<summary>IsInBalance. </summary>
		IsInBalance,
		///<summary>IsWithinTolerance. </summary>
		IsWithinTolerance,
		///<summary>Variance. </summary>
		Variance,
		///<summary>Dealdescription. </summary>
		Dealdescription,
		///<summary>Chargedescription. </summary>
		Chargedescription,
		///<summary>IsApExport. </summary>
		IsApExport,
		///<summary>DealAmount. </summary>
		DealAmount,
		///<summary>ChargeAmount. </summary>
		ChargeAmount,
		///<summary>IsExported. </summary>
		IsExported,
		///<summary>IsReconciled. </summary>
		IsReconciled,
		///<summary>SwVersion. </summary>
		SwVersion,
		///<summary>IsTotalsOnly. </summary>
		IsTotalsOnly,
		/// <summary></summary>
		AmountOfFields
	}
}
