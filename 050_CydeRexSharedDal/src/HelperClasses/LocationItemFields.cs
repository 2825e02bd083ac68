namespace CydeRex.Shared.Dal.HelperClasses
{
    /// <summary>Field Creation Class for entity LocationItemEntity</summary>
	public class LocationItemFields
	{
		/// <summary>Creates a new LocationItemEntity.LocationKey field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LocationKey { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LocationItemFieldIndex.LocationKey);}}
		/// <summary>Creates a new LocationItemEntity.Upc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Upc { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LocationItemFieldIndex.Upc);}}
		/// <summary>Creates a new LocationItemEntity.Seq field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Seq { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LocationItemFieldIndex.Seq);}}
		/// <summary>Creates a new LocationItemEntity.StoreId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreId { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LocationItemFieldIndex.StoreId);}}

		/// <summary>Creates a new LocationItemFields instance.</summary>
		public LocationItemFields()
		{
		}
	}
}
