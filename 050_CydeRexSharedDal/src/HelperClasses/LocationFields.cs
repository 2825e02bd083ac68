namespace CydeRex.Shared.Dal.HelperClasses
{
    /// <summary>Field Creation Class for entity LocationEntity</summary>
	public class LocationFields
	{
		/// <summary>Creates a new LocationEntity.LocationKey field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LocationKey { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LocationFieldIndex.LocationKey);}}
		/// <summary>Creates a new LocationEntity.LocationName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LocationName { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LocationFieldIndex.LocationName);}}
		/// <summary>Creates a new LocationEntity.LocationGroupKey field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LocationGroupKey { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LocationFieldIndex.LocationGroupKey);}}
		/// <summary>Creates a new LocationEntity.SortKey field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SortKey { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LocationFieldIndex.SortKey);}}
		/// <summary>Creates a new LocationEntity.StoreId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreId { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LocationFieldIndex.StoreId);}}

		/// <summary>Creates a new LocationFields instance.</summary>
		public LocationFields()
		{
		}
	}
}
