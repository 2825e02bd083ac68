namespace CydeRex.Shared.Dal.HelperClasses
{
	/// <summary>Field Creation Class for entity ReceiveheaderViewEntity and all it's subclasses.</summary>
	public class ReceiveheaderViewFields
	{
		/// <summary>Creates a new ReceiveheaderViewEntity.ReceiveId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReceiveId { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ReceiveheaderViewFieldIndex.ReceiveId);}}
		/// <summary>Creates a new ReceiveheaderViewEntity.ReceiveStoreId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReceiveStoreId { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ReceiveheaderViewFieldIndex.ReceiveStoreId);}}
		/// <summary>Creates a new ReceiveheaderViewEntity.DocStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DocStatus { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ReceiveheaderViewFieldIndex.DocStatus);}}
		/// <summary>Creates a new ReceiveheaderViewEntity.DocStatusDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DocStatusDescription { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ReceiveheaderViewFieldIndex.DocStatusDescription);}}
		/// <summary>Creates a new ReceiveheaderViewEntity.DocType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DocType { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ReceiveheaderViewFieldIndex.DocType);}}
		/// <summary>Creates a new ReceiveheaderViewEntity.DocTypeDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DocTypeDescription { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ReceiveheaderViewFieldIndex.DocTypeDescription);}}
		/// <summary>Creates a new ReceiveheaderViewEntity.ReceiveItemCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReceiveItemCount { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ReceiveheaderViewFieldIndex.ReceiveItemCount);}}
		/// <summary>Creates a new ReceiveheaderViewEntity.ReturnItemCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReturnItemCount { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ReceiveheaderViewFieldIndex.ReturnItemCount);}}
		/// <summary>Creates a new ReceiveheaderViewEntity.ReceiveDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReceiveDate { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ReceiveheaderViewFieldIndex.ReceiveDate);}}
		/// <summary>Creates a new ReceiveheaderViewEntity.InvoiceDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvoiceDate { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ReceiveheaderViewFieldIndex.InvoiceDate);}}
		/// <summary>Creates a new ReceiveheaderViewEntity.DepartmentId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DepartmentId { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ReceiveheaderViewFieldIndex.DepartmentId);}}
		/// <summary>Creates a new ReceiveheaderViewEntity.DepartmentName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DepartmentName { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ReceiveheaderViewFieldIndex.DepartmentName);}}
		/// <summary>Creates a new ReceiveheaderViewEntity.SupplierId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SupplierId { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ReceiveheaderViewFieldIndex.SupplierId);}}
		/// <summary>Creates a new ReceiveheaderViewEntity.SupplierName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SupplierName { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ReceiveheaderViewFieldIndex.SupplierName);}}
		/// <summary>Creates a new ReceiveheaderViewEntity.SupplierShortName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SupplierShortName { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ReceiveheaderViewFieldIndex.SupplierShortName);}}
		/// <summary>Creates a new ReceiveheaderViewEntity.InvoiceNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvoiceNumber { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ReceiveheaderViewFieldIndex.InvoiceNumber);}}
		/// <summary>Creates a new ReceiveheaderViewEntity.PoNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PoNumber { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ReceiveheaderViewFieldIndex.PoNumber);}}
		/// <summary>Creates a new ReceiveheaderViewEntity.SupplierCost field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SupplierCost { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ReceiveheaderViewFieldIndex.SupplierCost);}}
		/// <summary>Creates a new ReceiveheaderViewEntity.TotalCost field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalCost { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ReceiveheaderViewFieldIndex.TotalCost);}}
		/// <summary>Creates a new ReceiveheaderViewEntity.ExtendedCost field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExtendedCost { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ReceiveheaderViewFieldIndex.ExtendedCost);}}
		/// <summary>Creates a new ReceiveheaderViewEntity.SupplierCase field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SupplierCase { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ReceiveheaderViewFieldIndex.SupplierCase);}}
		/// <summary>Creates a new ReceiveheaderViewEntity.SupplierUnits field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SupplierUnits { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ReceiveheaderViewFieldIndex.SupplierUnits);}}
		/// <summary>Creates a new ReceiveheaderViewEntity.SupplierWeight field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SupplierWeight { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ReceiveheaderViewFieldIndex.SupplierWeight);}}
		/// <summary>Creates a new ReceiveheaderViewEntity.TotalCase field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalCase { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ReceiveheaderViewFieldIndex.TotalCase);}}
		/// <summary>Creates a new ReceiveheaderViewEntity.TotalUnit field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalUnit { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ReceiveheaderViewFieldIndex.TotalUnit);}}
		/// <summary>Creates a new ReceiveheaderViewEntity.TotalWeight field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalWeight { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ReceiveheaderViewFieldIndex.TotalWeight);}}
		/// <summary>Creates a new ReceiveheaderViewEntity.ReturnTotalUnits field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReturnTotalUnits { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ReceiveheaderViewFieldIndex.ReturnTotalUnits);}}
		/// <summary>Creates a new ReceiveheaderViewEntity.ReturnTotalWeight field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReturnTotalWeight { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ReceiveheaderViewFieldIndex.ReturnTotalWeight);}}
		/// <summary>Creates a new ReceiveheaderViewEntity.SuppReturnTotalUnits field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SuppReturnTotalUnits { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ReceiveheaderViewFieldIndex.SuppReturnTotalUnits);}}
		/// <summary>Creates a new ReceiveheaderViewEntity.SuppReturnTotalWght field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SuppReturnTotalWght { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ReceiveheaderViewFieldIndex.SuppReturnTotalWght);}}
		/// <summary>Creates a new ReceiveheaderViewEntity.Note field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Note { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ReceiveheaderViewFieldIndex.Note);}}
		/// <summary>Creates a new ReceiveheaderViewEntity.ExportStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExportStatus { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ReceiveheaderViewFieldIndex.ExportStatus);}}
		/// <summary>Creates a new ReceiveheaderViewEntity.ExportTime field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExportTime { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ReceiveheaderViewFieldIndex.ExportTime);}}
		/// <summary>Creates a new ReceiveheaderViewEntity.ExportCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExportCount { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ReceiveheaderViewFieldIndex.ExportCount);}}
		/// <summary>Creates a new ReceiveheaderViewEntity.IsInBalance field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsInBalance { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ReceiveheaderViewFieldIndex.IsInBalance);}}
		/// <summary>Creates a new ReceiveheaderViewEntity.IsWithinTolerance field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsWithinTolerance { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ReceiveheaderViewFieldIndex.IsWithinTolerance);}}
		/// <summary>Creates a new ReceiveheaderViewEntity.Variance field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Variance { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ReceiveheaderViewFieldIndex.Variance);}}
		/// <summary>Creates a new ReceiveheaderViewEntity.Dealdescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Dealdescription { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ReceiveheaderViewFieldIndex.Dealdescription);}}
		/// <summary>Creates a new ReceiveheaderViewEntity.Chargedescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Chargedescription { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ReceiveheaderViewFieldIndex.Chargedescription);}}
		/// <summary>Creates a new ReceiveheaderViewEntity.IsApExport field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsApExport { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ReceiveheaderViewFieldIndex.IsApExport);}}
		/// <summary>Creates a new ReceiveheaderViewEntity.DealAmount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DealAmount { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ReceiveheaderViewFieldIndex.DealAmount);}}
		/// <summary>Creates a new ReceiveheaderViewEntity.ChargeAmount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChargeAmount { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ReceiveheaderViewFieldIndex.ChargeAmount);}}
		/// <summary>Creates a new ReceiveheaderViewEntity.IsExported field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsExported { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ReceiveheaderViewFieldIndex.IsExported);}}
		/// <summary>Creates a new ReceiveheaderViewEntity.IsReconciled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsReconciled { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ReceiveheaderViewFieldIndex.IsReconciled);}}
		/// <summary>Creates a new ReceiveheaderViewEntity.SwVersion field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SwVersion { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ReceiveheaderViewFieldIndex.SwVersion);}}
		/// <summary>Creates a new ReceiveheaderViewEntity.IsTotalsOnly field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsTotalsOnly { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ReceiveheaderViewFieldIndex.IsTotalsOnly);}}
	}
}
