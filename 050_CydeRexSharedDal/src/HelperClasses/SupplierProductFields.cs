using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal.FactoryClasses;

namespace CydeRex.Shared.Dal.HelperClasses
{
	/// <summary>Field Creation Class for entity SupplierProductEntity</summary>
	public partial class SupplierProductFields
	{
		/// <summary>Creates a new SupplierProductEntity.SupplierId field instance</summary>
		public static EntityField2 SupplierId { get { return EntityFieldFactory.Create(SupplierProductFieldIndex.SupplierId); } }
		/// <summary>Creates a new SupplierProductEntity.Upc field instance</summary>
		public static EntityField2 Upc { get { return EntityFieldFactory.Create(SupplierProductFieldIndex.Upc); } }
		/// <summary>Creates a new SupplierProductEntity.ProductCost field instance</summary>
		public static EntityField2 ProductCost { get { return EntityFieldFactory.Create(SupplierProductFieldIndex.ProductCost); } }
		/// <summary>Creates a new SupplierProductEntity.PackageSize field instance</summary>
		public static EntityField2 PackageSize { get { return EntityFieldFactory.Create(SupplierProductFieldIndex.PackageSize); } }
		/// <summary>Creates a new SupplierProductEntity.ContainerCost field instance</summary>
		public static EntityField2 ContainerCost { get { return EntityFieldFactory.Create(SupplierProductFieldIndex.ContainerCost); } }
		/// <summary>Creates a new SupplierProductEntity.ContainerUpc field instance</summary>
		public static EntityField2 ContainerUpc { get { return EntityFieldFactory.Create(SupplierProductFieldIndex.ContainerUpc); } }
		/// <summary>Creates a new SupplierProductEntity.CaseUpc field instance</summary>
		public static EntityField2 CaseUpc { get { return EntityFieldFactory.Create(SupplierProductFieldIndex.CaseUpc); } }
		/// <summary>Creates a new SupplierProductEntity.SupplierSku field instance</summary>
		public static EntityField2 SupplierSku { get { return EntityFieldFactory.Create(SupplierProductFieldIndex.SupplierSku); } }
		/// <summary>Creates a new SupplierProductEntity.Msrp field instance</summary>
		public static EntityField2 Msrp { get { return EntityFieldFactory.Create(SupplierProductFieldIndex.Msrp); } }
		/// <summary>Creates a new SupplierProductEntity.PackMsrp field instance</summary>
		public static EntityField2 PackMsrp { get { return EntityFieldFactory.Create(SupplierProductFieldIndex.PackMsrp); } }
		/// <summary>Creates a new SupplierProductEntity.PackMsrpQty field instance</summary>
		public static EntityField2 PackMsrpQty { get { return EntityFieldFactory.Create(SupplierProductFieldIndex.PackMsrpQty); } }
		/// <summary>Creates a new SupplierProductEntity.MarkupId field instance</summary>
		public static EntityField2 MarkupId { get { return EntityFieldFactory.Create(SupplierProductFieldIndex.MarkupId); } }
		/// <summary>Creates a new SupplierProductEntity.CaseWeight field instance</summary>
		public static EntityField2 CaseWeight { get { return EntityFieldFactory.Create(SupplierProductFieldIndex.CaseWeight); } }
		/// <summary>Creates a new SupplierProductEntity.Smi field instance</summary>
		public static EntityField2 Smi { get { return EntityFieldFactory.Create(SupplierProductFieldIndex.Smi); } }
		/// <summary>Creates a new SupplierProductEntity.ShipType field instance</summary>
		public static EntityField2 ShipType { get { return EntityFieldFactory.Create(SupplierProductFieldIndex.ShipType); } }
		/// <summary>Creates a new SupplierProductEntity.IsAuthorizedForReceiving field instance</summary>
		public static EntityField2 IsAuthorizedForReceiving { get { return EntityFieldFactory.Create(SupplierProductFieldIndex.IsAuthorizedForReceiving); } }
		/// <summary>Creates a new SupplierProductEntity.IsAuthorizedForOrdering field instance</summary>
		public static EntityField2 IsAuthorizedForOrdering { get { return EntityFieldFactory.Create(SupplierProductFieldIndex.IsAuthorizedForOrdering); } }
	}
}
