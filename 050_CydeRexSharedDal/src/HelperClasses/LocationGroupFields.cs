namespace CydeRex.Shared.Dal.HelperClasses
{
    /// <summary>Field Creation Class for entity LocationGroupEntity</summary>
	public class LocationGroupFields
	{
		/// <summary>Creates a new LocationGroupEntity.LocationGroupKey field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LocationGroupKey { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LocationGroupFieldIndex.LocationGroupKey);}}
		/// <summary>Creates a new LocationGroupEntity.LocationGroupName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LocationGroupName { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LocationGroupFieldIndex.LocationGroupName);}}
		/// <summary>Creates a new LocationGroupEntity.SortKey field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SortKey { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LocationGroupFieldIndex.SortKey);}}
		/// <summary>Creates a new LocationGroupEntity.StoreId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreId { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LocationGroupFieldIndex.StoreId);}}

		/// <summary>Creates a new LocationGroupFields instance.</summary>
		public LocationGroupFields()
		{
		}
	}
}
