using System;
namespace CydeRex.TellaNex.Dal
{
	/// <summary>Field Index enum for the C3AdDetailEntity entity.</summary>
	public enum C3AdDetailFieldIndex
	{
		/// <summary>AdId. </summary>
		AdId,
		/// <summary>RecordId. </summary>
		RecordId,
		/// <summary>AdName. </summary>
		AdName,
		/// <summary>ProjectedSales. </summary>
		ProjectedSales,
		/// <summary>AdDate. </summary>
		AdDate,
		/// <summary>StartDate. </summary>
		StartDate,
		/// <summary>EndDate. </summary>
		EndDate,
		/// <summary>StyleName. </summary>
		StyleName,
		/// <summary>Header. </summary>
		Header,
		/// <summary>Footer. </summary>
		Footer,
		/// <summary>AdInformation. </summary>
		AdInformation,
		/// <summary>StoreNum. </summary>
		StoreNum,
		/// <summary>StoreName. </summary>
		StoreName,
		/// <summary>GroupName. </summary>
		GroupName,
		/// <summary>BlockNumber. </summary>
		BlockNumber,
		/// <summary>PageNumber. </summary>
		PageNumber,
		/// <summary>BlockTypeId. </summary>
		BlockTypeId,
		/// <summary>BlockType. </summary>
		BlockType,
		/// <summary>Information. </summary>
		Information,
		/// <summary>StoreMemo. </summary>
		StoreMemo,
		/// <summary>LayoutMemo. </summary>
		LayoutMemo,
		/// <summary>ProductId. </summary>
		ProductId,
		/// <summary>Itemindex. </summary>
		Itemindex,
		/// <summary>Itemcode. </summary>
		Itemcode,
		/// <summary>ItemCodebar. </summary>
		ItemCodebar,
		/// <summary>Upc. </summary>
		Upc,
		/// <summary>Upcbar. </summary>
		Upcbar,
		/// <summary>Brand. </summary>
		Brand,
		/// <summary>Description. </summary>
		Description,
		/// <summary>Pack. </summary>
		Pack,
		/// <summary>Size. </summary>
		Size,
		/// <summary>CommodityId. </summary>
		CommodityId,
		/// <summary>Commodity. </summary>
		Commodity,
		/// <summary>Casecost. </summary>
		Casecost,
		/// <summary>Offinvoice. </summary>
		Offinvoice,
		/// <summary>Reflectstartdate. </summary>
		Reflectstartdate,
		/// <summary>Reflectenddate. </summary>
		Reflectenddate,
		/// <summary>GroupId. </summary>
		GroupId,
		/// <summary>Groupdescription. </summary>
		Groupdescription,
		/// <summary>Promotion. </summary>
		Promotion,
		/// <summary>Apbcoop. </summary>
		Apbcoop,
		/// <summary>PaAmount. </summary>
		PaAmount,
		/// <summary>Minimum. </summary>
		Minimum,
		/// <summary>Limit. </summary>
		Limit,
		/// <summary>Pastartdate. </summary>
		Pastartdate,
		/// <summary>Paenddate. </summary>
		Paenddate,
		/// <summary>CouponRefNumber. </summary>
		CouponRefNumber,
		/// <summary>GrMvt. </summary>
		GrMvt,
		/// <summary>PlyMvt. </summary>
		PlyMvt,
		/// <summary>Grpallet. </summary>
		Grpallet,
		/// <summary>Plpallet. </summary>
		Plpallet,
		/// <summary>RegRetail. </summary>
		RegRetail,
		/// <summary>AdOffer. </summary>
		AdOffer,
		/// <summary>BillBack. </summary>
		BillBack,
		/// <summary>ScanAmount. </summary>
		ScanAmount,
		/// <summary>CouponAmount. </summary>
		CouponAmount,
		/// <summary>AdRetail. </summary>
		AdRetail,
		/// <summary>MinSuggested. </summary>
		MinSuggested,
		/// <summary>MaxSuggested. </summary>
		MaxSuggested,
		/// <summary>Netunit. </summary>
		Netunit,
		/// <summary>IsAdInfo. </summary>
		IsAdInfo,
		/// <summary>IsBlockInfo. </summary>
		IsBlockInfo,
		/// <summary>IsStoreMemo. </summary>
		IsStoreMemo,
		/// <summary>IsLayoutMemo. </summary>
		IsLayoutMemo,
		/// <summary>Grossprofit. </summary>
		Grossprofit,
		/// <summary>VendorId. </summary>
		VendorId,
		/// <summary>VendorName. </summary>
		VendorName,
		/// <summary>VendorStreet. </summary>
		VendorStreet,
		/// <summary>VendorCity. </summary>
		VendorCity,
		/// <summary>VendorState. </summary>
		VendorState,
		/// <summary>VendorZip. </summary>
		VendorZip,
		/// <summary>VendorContact. </summary>
		VendorContact,
		/// <summary>DeleteFlag. </summary>
		DeleteFlag,
		/// <summary>Amount of fields in C3AdDetailEntity. </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the C3AdHeaderEntity entity.</summary>
	public enum C3AdHeaderFieldIndex
	{
		/// <summary>AdId. </summary>
		AdId,
		/// <summary>ImportFilename. </summary>
		ImportFilename,
		/// <summary>AdName. </summary>
		AdName,
		/// <summary>AdDate. </summary>
		AdDate,
		/// <summary>StartDate. </summary>
		StartDate,
		/// <summary>EndDate. </summary>
		EndDate,
		/// <summary>MstoreBatchCreateDate. </summary>
		MstoreBatchCreateDate,
		/// <summary>ScanbackItemCount. </summary>
		ScanbackItemCount,
		/// <summary>ScanbackCompletedDate. </summary>
		ScanbackCompletedDate,
		/// <summary>BillbackItemCount. </summary>
		BillbackItemCount,
		/// <summary>BillbackCompletedDate. </summary>
		BillbackCompletedDate,
		/// <summary>MstoreBatchid. </summary>
		MstoreBatchid,
		/// <summary>Amount of fields in C3AdHeaderEntity. </summary>
		AmountOfFields
	}

	/// <summary>Enumeration defining all the available Entities</summary>
	public enum EntityType
	{
		/// <summary>C3AdDetailEntity</summary>
		C3AdDetailEntity,
		/// <summary>C3AdHeaderEntity</summary>
		C3AdHeaderEntity
	}
}
