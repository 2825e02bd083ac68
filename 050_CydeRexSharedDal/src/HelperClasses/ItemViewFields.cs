namespace CydeRex.Shared.Dal.HelperClasses
{
	/// <summary>Field Creation Class for entity ItemViewEntity</summary>
	public class ItemViewFields
	{
		#region Static accessor to get to the field instance
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.StoreId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreId { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.StoreId); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.Upc. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Upc { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.Upc); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.BrandId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BrandId { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.BrandId); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.BrandName. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BrandName { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.BrandName); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.BrandItemDescription. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BrandItemDescription { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.BrandItemDescription); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.ProductSize. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProductSize { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.ProductSize); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.ProductUom. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProductUom { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.ProductUom); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.DepartmentId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DepartmentId { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.DepartmentId); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.DepartmentName. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DepartmentName { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.DepartmentName); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.DepartmentIdAndName. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DepartmentIdAndName { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.DepartmentIdAndName); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.PrimSupplier. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrimSupplier { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.PrimSupplier); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.SupplierName. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SupplierName { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.SupplierName); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.ProductTypeAndDescription. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProductTypeAndDescription { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.ProductTypeAndDescription); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.SupplierShortName. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SupplierShortName { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.SupplierShortName); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.ProductType. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProductType { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.ProductType); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.ProductStatusAndDescription. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProductStatusAndDescription { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.ProductStatusAndDescription); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.ProductTypeDescription. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProductTypeDescription { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.ProductTypeDescription); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.PosValid. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PosValid { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.PosValid); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.Sku. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Sku { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.Sku); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.Pack. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Pack { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.Pack); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.RegMultiple. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RegMultiple { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.RegMultiple); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.NewItemReviewDate. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NewItemReviewDate { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.NewItemReviewDate); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.RegPrice. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RegPrice { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.RegPrice); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.RegPm. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RegPm { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.RegPm); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.CurrMultiple. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurrMultiple { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.CurrMultiple); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.CurrPrice. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurrPrice { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.CurrPrice); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.PrimSupplierIdAndName. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrimSupplierIdAndName { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.PrimSupplierIdAndName); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.PrimSupplierIdAndShortName. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrimSupplierIdAndShortName { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.PrimSupplierIdAndShortName); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.CurrPm. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurrPm { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.CurrPm); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.SupplierSku. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SupplierSku { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.SupplierSku); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.ProductStatus. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProductStatus { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.ProductStatus); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.ProductStatusDescription. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProductStatusDescription { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.ProductStatusDescription); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.CurrMultiPriceGroup. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurrMultiPriceGroup { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.CurrMultiPriceGroup); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.SupplierId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SupplierId { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.SupplierId); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.PrimContainerUpc. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrimContainerUpc { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.PrimContainerUpc); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.ShipType. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipType { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.ShipType); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.ShipTypeLongName. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipTypeLongName { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.ShipTypeLongName); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.Smi. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Smi { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.Smi); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.TaxA. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TaxA { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.TaxA); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.Wic. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Wic { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.Wic); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.FoodStamp. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FoodStamp { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.FoodStamp); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.CurrentCoupon. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurrentCoupon { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.CurrentCoupon); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.ReportingCode. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReportingCode { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.ReportingCode); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.QtyOnHand. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QtyOnHand { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.QtyOnHand); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.TaxE. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TaxE { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.TaxE); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.TaxF. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TaxF { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.TaxF); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.CurrDealPrice. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurrDealPrice { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.CurrDealPrice); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.DepositUpc. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DepositUpc { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.DepositUpc); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.PriceRequired. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PriceRequired { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.PriceRequired); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.WeightPriceRequired. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WeightPriceRequired { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.WeightPriceRequired); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.CurrentCouponPrice. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurrentCouponPrice { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.CurrentCouponPrice); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.QtyAllowed. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QtyAllowed { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.QtyAllowed); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.QtyRequired. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QtyRequired { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.QtyRequired); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.User1. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 User1 { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.User1); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.User2. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 User2 { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.User2); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.User3. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 User3 { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.User3); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.User4. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 User4 { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.User4); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.UserData1. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UserData1 { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.UserData1); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.UserData2. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UserData2 { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.UserData2); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.ProductAvailableDate. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProductAvailableDate { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.ProductAvailableDate); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.CasesOnHand. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CasesOnHand { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.CasesOnHand); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.Posdescription. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Posdescription { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.Posdescription); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.ItemLinkToDeposit. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItemLinkToDeposit { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.ItemLinkToDeposit); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.LabelSize. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LabelSize { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.LabelSize); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.SectionId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SectionId { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.SectionId); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.CategoryClassDesc. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CategoryClassDesc { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.CategoryClassDesc); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.StatusModifiedDate. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StatusModifiedDate { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.StatusModifiedDate); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.LabelSizeDescription. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LabelSizeDescription { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.LabelSizeDescription); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.RestrictSaleHours. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RestrictSaleHours { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.RestrictSaleHours); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.TradingStamp. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TradingStamp { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.TradingStamp); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.IsLabelRequested. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsLabelRequested { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.IsLabelRequested); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.WicCvv. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WicCvv { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.WicCvv); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.ApplyPoints. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApplyPoints { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.ApplyPoints); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.CouponMultiple. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CouponMultiple { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.CouponMultiple); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.CouponFamilyCurrent. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CouponFamilyCurrent { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.CouponFamilyCurrent); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.CouponFamilyPrevious. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CouponFamilyPrevious { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.CouponFamilyPrevious); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.TaxB. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TaxB { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.TaxB); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.TaxC. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TaxC { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.TaxC); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.TaxD. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TaxD { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.TaxD); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.InventoryCost. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InventoryCost { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.InventoryCost); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.LinkCode. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LinkCode { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.LinkCode); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.RegDealPrice. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RegDealPrice { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.RegDealPrice); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.KeepItemMovement. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 KeepItemMovement { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.KeepItemMovement); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.Discountable. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Discountable { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.Discountable); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.ExceptLogItemSale. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExceptLogItemSale { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.ExceptLogItemSale); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.Advertized. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Advertized { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.Advertized); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.AuthSale. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AuthSale { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.AuthSale); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.AllowPrint. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AllowPrint { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.AllowPrint); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.RegMultiPriceGroup. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RegMultiPriceGroup { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.RegMultiPriceGroup); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.PrimaryCaseCost. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrimaryCaseCost { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.PrimaryCaseCost); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.PrimaryUnitCost. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrimaryUnitCost { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.PrimaryUnitCost); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.DisplayBrand. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DisplayBrand { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.DisplayBrand); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.DisplayDescription. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DisplayDescription { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.DisplayDescription); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.DisplayComment1. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DisplayComment1 { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.DisplayComment1); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.DisplayComment2. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DisplayComment2 { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.DisplayComment2); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.DisplayComment3. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DisplayComment3 { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.DisplayComment3); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.ItemAttribute1. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItemAttribute1 { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.ItemAttribute1); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.ItemAttribute2. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItemAttribute2 { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.ItemAttribute2); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.ItemAttribute3. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItemAttribute3 { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.ItemAttribute3); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.ItemAttribute4. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItemAttribute4 { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.ItemAttribute4); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.ItemAttribute5. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItemAttribute5 { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.ItemAttribute5); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.ItemAttribute6. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItemAttribute6 { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.ItemAttribute6); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.ItemAttribute7. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItemAttribute7 { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.ItemAttribute7); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.ItemAttribute8. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItemAttribute8 { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.ItemAttribute8); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.ItemAttribute9. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItemAttribute9 { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.ItemAttribute9); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.ItemAttribute10. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItemAttribute10 { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.ItemAttribute10); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.SoldAs. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SoldAs { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.SoldAs); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.ReviewedDate. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReviewedDate { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.ReviewedDate); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.GroupSizeRange. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GroupSizeRange { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.GroupSizeRange); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.GroupBrandName. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GroupBrandName { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.GroupBrandName); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.GroupItemDescription. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GroupItemDescription { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.GroupItemDescription); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.GroupPrintQty. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GroupPrintQty { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.GroupPrintQty); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.AisleName. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AisleName { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.AisleName); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.AisleSort. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AisleSort { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.AisleSort); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.PositionName. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PositionName { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.PositionName); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.PositionSort. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PositionSort { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.PositionSort); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.GroupComment. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GroupComment { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.GroupComment); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.PositionSeq. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PositionSeq { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.PositionSeq); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.ReceiveByWeight. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReceiveByWeight { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.ReceiveByWeight); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.CreateDate. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreateDate { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.CreateDate); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.LabelRequestDate. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LabelRequestDate { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.LabelRequestDate); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.SignRequestDate. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SignRequestDate { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.SignRequestDate); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.TerminalItemRecord. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TerminalItemRecord { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.TerminalItemRecord); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.QhpQualifiedHealthcareItem. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QhpQualifiedHealthcareItem { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.QhpQualifiedHealthcareItem); }}
		/// <summary>Creates a new EntityField2, which represents entity field ItemView.RxPrescriptionItem. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RxPrescriptionItem { get { return	CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ItemViewFieldIndex.RxPrescriptionItem); }}
		#endregion
	}
}
