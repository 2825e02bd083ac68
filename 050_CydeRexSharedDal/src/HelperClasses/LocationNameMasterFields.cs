namespace CydeRex.Shared.Dal.HelperClasses
{
    /// <summary>Field Creation Class for entity LocationNameMasterEntity</summary>
	public class LocationNameMasterFields
	{
		/// <summary>Creates a new LocationNameMasterEntity.Category field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Category { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LocationNameMasterFieldIndex.Category);}}
		/// <summary>Creates a new LocationNameMasterEntity.LocationName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LocationName { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LocationNameMasterFieldIndex.LocationName);}}
		/// <summary>Creates a new LocationNameMasterEntity.Notes field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Notes { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LocationNameMasterFieldIndex.Notes);}}

		/// <summary>Creates a new LocationNameMasterFields instance.</summary>
		public LocationNameMasterFields()
		{
		}
	}
}
