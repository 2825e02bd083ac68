using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal.FactoryClasses;

namespace CydeRex.Shared.Dal.HelperClasses
{
	/// <summary>Field Creation Class for entity SupplierEntity</summary>
	public partial class SupplierFields
	{
		/// <summary>Creates a new SupplierEntity.SupplierId field instance</summary>
		public static EntityField2 SupplierId { get { return EntityFieldFactory.Create(SupplierFieldIndex.SupplierId); } }
		/// <summary>Creates a new SupplierEntity.SupplierName field instance</summary>
		public static EntityField2 SupplierName { get { return EntityFieldFactory.Create(SupplierFieldIndex.SupplierName); } }
		/// <summary>Creates a new SupplierEntity.SupplierAddress1 field instance</summary>
		public static EntityField2 SupplierAddress1 { get { return EntityFieldFactory.Create(SupplierFieldIndex.SupplierAddress1); } }
		/// <summary>Creates a new SupplierEntity.SupplierAddress2 field instance</summary>
		public static EntityField2 SupplierAddress2 { get { return EntityFieldFactory.Create(SupplierFieldIndex.SupplierAddress2); } }
		/// <summary>Creates a new SupplierEntity.SupplierCity field instance</summary>
		public static EntityField2 SupplierCity { get { return EntityFieldFactory.Create(SupplierFieldIndex.SupplierCity); } }
		/// <summary>Creates a new SupplierEntity.SupplierState field instance</summary>
		public static EntityField2 SupplierState { get { return EntityFieldFactory.Create(SupplierFieldIndex.SupplierState); } }
		/// <summary>Creates a new SupplierEntity.SupplierZip field instance</summary>
		public static EntityField2 SupplierZip { get { return EntityFieldFactory.Create(SupplierFieldIndex.SupplierZip); } }
		/// <summary>Creates a new SupplierEntity.SupplierPhone field instance</summary>
		public static EntityField2 SupplierPhone { get { return EntityFieldFactory.Create(SupplierFieldIndex.SupplierPhone); } }
		/// <summary>Creates a new SupplierEntity.SupplierFax field instance</summary>
		public static EntityField2 SupplierFax { get { return EntityFieldFactory.Create(SupplierFieldIndex.SupplierFax); } }
		/// <summary>Creates a new SupplierEntity.SupplierModem field instance</summary>
		public static EntityField2 SupplierModem { get { return EntityFieldFactory.Create(SupplierFieldIndex.SupplierModem); } }
		/// <summary>Creates a new SupplierEntity.SupplierContact field instance</summary>
		public static EntityField2 SupplierContact { get { return EntityFieldFactory.Create(SupplierFieldIndex.SupplierContact); } }
		/// <summary>Creates a new SupplierEntity.OrderSendProgram field instance</summary>
		public static EntityField2 OrderSendProgram { get { return EntityFieldFactory.Create(SupplierFieldIndex.OrderSendProgram); } }
		/// <summary>Creates a new SupplierEntity.SupplierPhone2 field instance</summary>
		public static EntityField2 SupplierPhone2 { get { return EntityFieldFactory.Create(SupplierFieldIndex.SupplierPhone2); } }
		/// <summary>Creates a new SupplierEntity.SupplierPhone3 field instance</summary>
		public static EntityField2 SupplierPhone3 { get { return EntityFieldFactory.Create(SupplierFieldIndex.SupplierPhone3); } }
		/// <summary>Creates a new SupplierEntity.IsActive field instance</summary>
		public static EntityField2 IsActive { get { return EntityFieldFactory.Create(SupplierFieldIndex.IsActive); } }
		/// <summary>Creates a new SupplierEntity.IsHighRisk field instance</summary>
		public static EntityField2 IsHighRisk { get { return EntityFieldFactory.Create(SupplierFieldIndex.IsHighRisk); } }
		/// <summary>Creates a new SupplierEntity.IsTotalsOnly field instance</summary>
		public static EntityField2 IsTotalsOnly { get { return EntityFieldFactory.Create(SupplierFieldIndex.IsTotalsOnly); } }
		/// <summary>Creates a new SupplierEntity.IsAutoReconcile field instance</summary>
		public static EntityField2 IsAutoReconcile { get { return EntityFieldFactory.Create(SupplierFieldIndex.IsAutoReconcile); } }
		/// <summary>Creates a new SupplierEntity.IsApExport field instance</summary>
		public static EntityField2 IsApExport { get { return EntityFieldFactory.Create(SupplierFieldIndex.IsApExport); } }
		/// <summary>Creates a new SupplierEntity.IsDsd field instance</summary>
		public static EntityField2 IsDsd { get { return EntityFieldFactory.Create(SupplierFieldIndex.IsDsd); } }
		/// <summary>Creates a new SupplierEntity.Notes field instance</summary>
		public static EntityField2 Notes { get { return EntityFieldFactory.Create(SupplierFieldIndex.Notes); } }
		/// <summary>Creates a new SupplierEntity.TotalsOnlyMarkupAmount field instance</summary>
		public static EntityField2 TotalsOnlyMarkupAmount { get { return EntityFieldFactory.Create(SupplierFieldIndex.TotalsOnlyMarkupAmount); } }
		/// <summary>Creates a new SupplierEntity.IsAuthorizedForReceiving field instance</summary>
		public static EntityField2 IsAuthorizedForReceiving { get { return EntityFieldFactory.Create(SupplierFieldIndex.IsAuthorizedForReceiving); } }
		/// <summary>Creates a new SupplierEntity.IsAuthorizedForOrdering field instance</summary>
		public static EntityField2 IsAuthorizedForOrdering { get { return EntityFieldFactory.Create(SupplierFieldIndex.IsAuthorizedForOrdering); } }
		/// <summary>Creates a new SupplierEntity.InvoiceToleranceValue field instance</summary>
		public static EntityField2 InvoiceToleranceValue { get { return EntityFieldFactory.Create(SupplierFieldIndex.InvoiceToleranceValue); } }
		/// <summary>Creates a new SupplierEntity.InvoiceTolerancePercent field instance</summary>
		public static EntityField2 InvoiceTolerancePercent { get { return EntityFieldFactory.Create(SupplierFieldIndex.InvoiceTolerancePercent); } }
		/// <summary>Creates a new SupplierEntity.InvoiceToleranceType field instance</summary>
		public static EntityField2 InvoiceToleranceType { get { return EntityFieldFactory.Create(SupplierFieldIndex.InvoiceToleranceType); } }
		/// <summary>Creates a new SupplierEntity.DunsId field instance</summary>
		public static EntityField2 DunsId { get { return EntityFieldFactory.Create(SupplierFieldIndex.DunsId); } }
		/// <summary>Creates a new SupplierEntity.SupplierShortName field instance</summary>
		public static EntityField2 SupplierShortName { get { return EntityFieldFactory.Create(SupplierFieldIndex.SupplierShortName); } }
		/// <summary>Creates a new SupplierEntity.AllowAdjustCostDuringReceiving field instance</summary>
		public static EntityField2 AllowAdjustCostDuringReceiving { get { return EntityFieldFactory.Create(SupplierFieldIndex.AllowAdjustCostDuringReceiving); } }
		/// <summary>Creates a new SupplierEntity.AllowAdjustCostDuringReconciliation field instance</summary>
		public static EntityField2 AllowAdjustCostDuringReconciliation { get { return EntityFieldFactory.Create(SupplierFieldIndex.AllowAdjustCostDuringReconciliation); } }
	}
}
