namespace CydeRex.TellaNex.Dal.HelperClasses
{
	/// <summary>Field Creation Class for entity C3AdDetailEntity</summary>
	public class C3AdDetailFields
	{
		/// <summary>Creates a new C3AdDetailFields.AdId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AdId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.AdId); }}

		/// <summary>Creates a new C3AdDetailFields.RecordId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RecordId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.RecordId); }}

		/// <summary>Creates a new C3AdDetailFields.AdName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AdName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.AdName); }}

		/// <summary>Creates a new C3AdDetailFields.ProjectedSales field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProjectedSales { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.ProjectedSales); }}

		/// <summary>Creates a new C3AdDetailFields.AdDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AdDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.AdDate); }}

		/// <summary>Creates a new C3AdDetailFields.StartDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StartDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.StartDate); }}

		/// <summary>Creates a new C3AdDetailFields.EndDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EndDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.EndDate); }}

		/// <summary>Creates a new C3AdDetailFields.StyleName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StyleName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.StyleName); }}

		/// <summary>Creates a new C3AdDetailFields.Header field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Header { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.Header); }}

		/// <summary>Creates a new C3AdDetailFields.Footer field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Footer { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.Footer); }}

		/// <summary>Creates a new C3AdDetailFields.AdInformation field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AdInformation { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.AdInformation); }}

		/// <summary>Creates a new C3AdDetailFields.StoreNum field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreNum { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.StoreNum); }}

		/// <summary>Creates a new C3AdDetailFields.StoreName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.StoreName); }}

		/// <summary>Creates a new C3AdDetailFields.GroupName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GroupName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.GroupName); }}

		/// <summary>Creates a new C3AdDetailFields.BlockNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BlockNumber { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.BlockNumber); }}

		/// <summary>Creates a new C3AdDetailFields.PageNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PageNumber { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.PageNumber); }}

		/// <summary>Creates a new C3AdDetailFields.BlockTypeId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BlockTypeId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.BlockTypeId); }}

		/// <summary>Creates a new C3AdDetailFields.BlockType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BlockType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.BlockType); }}

		/// <summary>Creates a new C3AdDetailFields.Information field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Information { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.Information); }}

		/// <summary>Creates a new C3AdDetailFields.StoreMemo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreMemo { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.StoreMemo); }}

		/// <summary>Creates a new C3AdDetailFields.LayoutMemo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LayoutMemo { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.LayoutMemo); }}

		/// <summary>Creates a new C3AdDetailFields.ProductId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProductId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.ProductId); }}

		/// <summary>Creates a new C3AdDetailFields.Itemindex field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Itemindex { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.Itemindex); }}

		/// <summary>Creates a new C3AdDetailFields.Itemcode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Itemcode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.Itemcode); }}

		/// <summary>Creates a new C3AdDetailFields.ItemCodebar field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItemCodebar { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.ItemCodebar); }}

		/// <summary>Creates a new C3AdDetailFields.Upc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Upc { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.Upc); }}

		/// <summary>Creates a new C3AdDetailFields.Upcbar field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Upcbar { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.Upcbar); }}

		/// <summary>Creates a new C3AdDetailFields.Brand field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Brand { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.Brand); }}

		/// <summary>Creates a new C3AdDetailFields.Description field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Description { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.Description); }}

		/// <summary>Creates a new C3AdDetailFields.Pack field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Pack { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.Pack); }}

		/// <summary>Creates a new C3AdDetailFields.Size field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Size { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.Size); }}

		/// <summary>Creates a new C3AdDetailFields.CommodityId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CommodityId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.CommodityId); }}

		/// <summary>Creates a new C3AdDetailFields.Commodity field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Commodity { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.Commodity); }}

		/// <summary>Creates a new C3AdDetailFields.Casecost field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Casecost { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.Casecost); }}

		/// <summary>Creates a new C3AdDetailFields.Offinvoice field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Offinvoice { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.Offinvoice); }}

		/// <summary>Creates a new C3AdDetailFields.Reflectstartdate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Reflectstartdate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.Reflectstartdate); }}

		/// <summary>Creates a new C3AdDetailFields.Reflectenddate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Reflectenddate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.Reflectenddate); }}

		/// <summary>Creates a new C3AdDetailFields.GroupId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GroupId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.GroupId); }}

		/// <summary>Creates a new C3AdDetailFields.Groupdescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Groupdescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.Groupdescription); }}

		/// <summary>Creates a new C3AdDetailFields.Promotion field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Promotion { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.Promotion); }}

		/// <summary>Creates a new C3AdDetailFields.Apbcoop field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Apbcoop { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.Apbcoop); }}

		/// <summary>Creates a new C3AdDetailFields.PaAmount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PaAmount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.PaAmount); }}

		/// <summary>Creates a new C3AdDetailFields.Minimum field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Minimum { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.Minimum); }}

		/// <summary>Creates a new C3AdDetailFields.Limit field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Limit { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.Limit); }}

		/// <summary>Creates a new C3AdDetailFields.Pastartdate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Pastartdate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.Pastartdate); }}

		/// <summary>Creates a new C3AdDetailFields.Paenddate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Paenddate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.Paenddate); }}

		/// <summary>Creates a new C3AdDetailFields.CouponRefNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CouponRefNumber { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.CouponRefNumber); }}

		/// <summary>Creates a new C3AdDetailFields.GrMvt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GrMvt { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.GrMvt); }}

		/// <summary>Creates a new C3AdDetailFields.PlyMvt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlyMvt { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.PlyMvt); }}

		/// <summary>Creates a new C3AdDetailFields.Grpallet field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Grpallet { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.Grpallet); }}

		/// <summary>Creates a new C3AdDetailFields.Plpallet field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Plpallet { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.Plpallet); }}

		/// <summary>Creates a new C3AdDetailFields.RegRetail field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RegRetail { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.RegRetail); }}

		/// <summary>Creates a new C3AdDetailFields.AdOffer field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AdOffer { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.AdOffer); }}

		/// <summary>Creates a new C3AdDetailFields.BillBack field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillBack { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.BillBack); }}

		/// <summary>Creates a new C3AdDetailFields.ScanAmount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScanAmount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.ScanAmount); }}

		/// <summary>Creates a new C3AdDetailFields.CouponAmount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CouponAmount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.CouponAmount); }}

		/// <summary>Creates a new C3AdDetailFields.AdRetail field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AdRetail { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.AdRetail); }}

		/// <summary>Creates a new C3AdDetailFields.MinSuggested field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MinSuggested { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.MinSuggested); }}

		/// <summary>Creates a new C3AdDetailFields.MaxSuggested field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MaxSuggested { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.MaxSuggested); }}

		/// <summary>Creates a new C3AdDetailFields.Netunit field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Netunit { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.Netunit); }}

		/// <summary>Creates a new C3AdDetailFields.IsAdInfo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsAdInfo { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.IsAdInfo); }}

		/// <summary>Creates a new C3AdDetailFields.IsBlockInfo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsBlockInfo { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.IsBlockInfo); }}

		/// <summary>Creates a new C3AdDetailFields.IsStoreMemo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsStoreMemo { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.IsStoreMemo); }}

		/// <summary>Creates a new C3AdDetailFields.IsLayoutMemo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsLayoutMemo { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.IsLayoutMemo); }}

		/// <summary>Creates a new C3AdDetailFields.Grossprofit field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Grossprofit { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.Grossprofit); }}

		/// <summary>Creates a new C3AdDetailFields.VendorId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VendorId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.VendorId); }}

		/// <summary>Creates a new C3AdDetailFields.VendorName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VendorName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.VendorName); }}

		/// <summary>Creates a new C3AdDetailFields.VendorStreet field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VendorStreet { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.VendorStreet); }}

		/// <summary>Creates a new C3AdDetailFields.VendorCity field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VendorCity { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.VendorCity); }}

		/// <summary>Creates a new C3AdDetailFields.VendorState field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VendorState { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.VendorState); }}

		/// <summary>Creates a new C3AdDetailFields.VendorZip field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VendorZip { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.VendorZip); }}

		/// <summary>Creates a new C3AdDetailFields.VendorContact field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VendorContact { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.VendorContact); }}

		/// <summary>Creates a new C3AdDetailFields.DeleteFlag field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DeleteFlag { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdDetailFieldIndex.DeleteFlag); }}
	}
}
