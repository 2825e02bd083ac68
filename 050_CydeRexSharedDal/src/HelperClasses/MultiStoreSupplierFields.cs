namespace CydeRex.Shared.Dal.HelperClasses
{
    /// <summary>Field Creation Class for entity MultiStoreSupplierEntity</summary>
	public class MultiStoreSupplierFields
	{
		/// <summary>Creates a new MultiStoreSupplierEntity.SupplierId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SupplierId { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(MultiStoreSupplierFieldIndex.SupplierId);}}
		/// <summary>Creates a new MultiStoreSupplierEntity.Upc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Upc { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(MultiStoreSupplierFieldIndex.Upc);}}
		/// <summary>Creates a new MultiStoreSupplierEntity.StoreId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreId { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(MultiStoreSupplierFieldIndex.StoreId);}}
		/// <summary>Creates a new MultiStoreSupplierEntity.IsPrimarySupplier field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsPrimarySupplier { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(MultiStoreSupplierFieldIndex.IsPrimarySupplier);}}
		/// <summary>Creates a new MultiStoreSupplierEntity.IsAuthorizedForReceiving field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsAuthorizedForReceiving { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(MultiStoreSupplierFieldIndex.IsAuthorizedForReceiving);}}
		/// <summary>Creates a new MultiStoreSupplierEntity.IsAuthorizedForOrdering field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsAuthorizedForOrdering { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(MultiStoreSupplierFieldIndex.IsAuthorizedForOrdering);}}

		/// <summary>Creates a new MultiStoreSupplierFields instance.</summary>
		public MultiStoreSupplierFields()
		{
		}
	}
}
