using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal.FactoryClasses;

namespace CydeRex.Shared.Dal.HelperClasses
{
	/// <summary>Field Creation Class for entity SupplierScheduleEntity</summary>
	public partial class SupplierScheduleFields
	{
		/// <summary>Creates a new SupplierScheduleEntity.SupplierId field instance</summary>
		public static EntityField2 SupplierId { get { return EntityFieldFactory.Create(SupplierScheduleFieldIndex.SupplierId); } }
		/// <summary>Creates a new SupplierScheduleEntity.StoreId field instance</summary>
		public static EntityField2 StoreId { get { return EntityFieldFactory.Create(SupplierScheduleFieldIndex.StoreId); } }
		/// <summary>Creates a new SupplierScheduleEntity.DeliveryDate field instance</summary>
		public static EntityField2 DeliveryDate { get { return EntityFieldFactory.Create(SupplierScheduleFieldIndex.DeliveryDate); } }
		/// <summary>Creates a new SupplierScheduleEntity.DeliverySuffix field instance</summary>
		public static EntityField2 DeliverySuffix { get { return EntityFieldFactory.Create(SupplierScheduleFieldIndex.DeliverySuffix); } }
		/// <summary>Creates a new SupplierScheduleEntity.OrderDueDate field instance</summary>
		public static EntityField2 OrderDueDate { get { return EntityFieldFactory.Create(SupplierScheduleFieldIndex.OrderDueDate); } }
		/// <summary>Creates a new SupplierScheduleEntity.OrderBillDate field instance</summary>
		public static EntityField2 OrderBillDate { get { return EntityFieldFactory.Create(SupplierScheduleFieldIndex.OrderBillDate); } }
		/// <summary>Creates a new SupplierScheduleEntity.OrderFacilityDate field instance</summary>
		public static EntityField2 OrderFacilityDate { get { return EntityFieldFactory.Create(SupplierScheduleFieldIndex.OrderFacilityDate); } }
		/// <summary>Creates a new SupplierScheduleEntity.OrderDepartDate field instance</summary>
		public static EntityField2 OrderDepartDate { get { return EntityFieldFactory.Create(SupplierScheduleFieldIndex.OrderDepartDate); } }
	}
}
